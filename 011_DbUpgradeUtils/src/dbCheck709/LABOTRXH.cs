/*
 * Builds the LABOTRXH table description and hands its header out through GetTableDefn. It carries
 * LABOTRX's four columns after a new LabOTrxH key column, which shifts every position by 10.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class LABOTRXH
    {
        public List<stHdrOO4Ocol> LABOTRXH_col { get; set; }
        public List<stHdrOO4Oindex> LABOTRXH_idx { get; set; }

        public stHdrOO4Otbl LABOTRXH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LABOTRXH_tab;
        }


        public LABOTRXH()
        {
            // The column list matches LABOTRX's apart from the leading LabOTrxH, so LabOrder moves
            // from 0–8 to 10–18 and Audit from 30–38 to 40–48.
            LABOTRXH_col = new List<stHdrOO4Ocol>
            {
               new stHdrOO4Ocol() { siColId = 	1, szName = 	"LabOTrxH", siType = 	2, lPrec = 	10, lBegPos = 	0, lEndPos = 	8, lMaxLen = 	8 },
               new stHdrOO4Ocol() { siColId = 	2, szName = 	"LabOrder", siType = 	2, lPrec = 	10, lBegPos = 	10, lEndPos = 	18, lMaxLen = 	8 },
               new stHdrOO4Ocol() { siColId = 	3, szName = 	"OrigRecNo", siType = 	2, lPrec = 	10, lBegPos = 	20, lEndPos = 	28, lMaxLen = 	8 },
               new stHdrOO4Ocol() { siColId = 	4, szName = 	"Deleted", siType = 	2, lPrec = 	5, lBegPos = 	30, lEndPos = 	38, lMaxLen = 	8 },
               new stHdrOO4Ocol() { siColId = 	5, szName = 	"Audit", siType = 	2, lPrec = 	10, lBegPos = 	40, lEndPos = 	48, lMaxLen = 	8 }
            };

            LABOTRXH_idx = new List<stHdrOO4Oindex>();
            // Index references use siColId, so Audit is 5 here, not 4 as in LABOTRX, because of
            // the extra leading column.
            LABOTRXH_idx.Add(new stHdrOO4Oindex() { szTableName = "LABOTRXH", siIdxId = 1, szName = "LABOTRXH_AUDIT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 5 } });
            LABOTRXH_idx.Add(new stHdrOO4Oindex() { szTableName = "LABOTRXH", siIdxId = 2, szName = "LABOTRXH_LABORDER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            // The primary key is the single LabOTrxH column. It is added third, so siPrimaryIdx
            // below is 2.
            LABOTRXH_idx.Add(new stHdrOO4Oindex() { szTableName = "LABOTRXH", siIdxId = 3, szName = "LABOTRXH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // lRecSize 50 is Audit's lEndPos 48 plus 2. siNumCol 5 and siNumIdx 3 must track the
            // lists.
            LABOTRXH_tab = new stHdrOO4Otbl()
            {
                szTableName = "LABOTRXH",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = LABOTRXH_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = LABOTRXH_idx
            };

        }
    }
}
