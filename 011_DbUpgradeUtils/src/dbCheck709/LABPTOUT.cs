/*
 * Builds the LABPTOUT table description, with four columns, a single primary index on LabPrintOut,
 * and a header returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class LABPTOUT
    {
        public List<stHdrOO4Ocol> LABPTOUT_col { get; set; }
        public List<stHdrOO4Oindex> LABPTOUT_idx { get; set; }

        public stHdrOO4Otbl LABPTOUT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LABPTOUT_tab;
        }


        public LABPTOUT()
        {
            LABPTOUT_col = new List<stHdrOO4Ocol>
            {
               new stHdrOO4Ocol() { siColId = 	1, szName = 	"LabPrintOut", siType = 	2, lPrec = 	10, lBegPos = 	0, lEndPos = 	8, lMaxLen = 	8 },
               new stHdrOO4Ocol() { siColId = 	2, szName = 	"LabOrder", siType = 	2, lPrec = 	10, lBegPos = 	10, lEndPos = 	18, lMaxLen = 	8 },
               new stHdrOO4Ocol() { siColId = 	3, szName = 	"CONTENT", siType = 	113, lPrec = 	1, lBegPos = 	20, lEndPos = 	504, lMaxLen = 	484 },
               new stHdrOO4Ocol() { siColId = 	4, szName = 	"Audit", siType = 	2, lPrec = 	10, lBegPos = 	506, lEndPos = 	514, lMaxLen = 	8 }
            };

            LABPTOUT_idx = new List<stHdrOO4Oindex>();
            // The only index, so its zero-based place and the header's siPrimaryIdx are both 0.
            LABPTOUT_idx.Add(new stHdrOO4Oindex() { szTableName = "LABPTOUT", siIdxId = 1, szName = "LABPTOUT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // lRecSize 516 is Audit's lEndPos 514 plus 2, much of it taken by CONTENT.
            LABPTOUT_tab = new stHdrOO4Otbl()
            {
                szTableName = "LABPTOUT",
                siNumCol = 4,
                lRecSize = 516,
                lBufSize = 530,
                pColumn = LABPTOUT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LABPTOUT_idx
            };

        }
    }
}
