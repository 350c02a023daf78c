/*
 * Builds the LABTTRX table description: four columns, one composite primary index, and a header
 * returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class LABTTRX
    {
        public List<stHdrOO4Ocol> LABTTRX_col { get; set; }
        public List<stHdrOO4Oindex> LABTTRX_idx { get; set; }

        public stHdrOO4Otbl LABTTRX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LABTTRX_tab;
        }


        public LABTTRX()
        {
            LABTTRX_col = new List<stHdrOO4Ocol>
            {
               new stHdrOO4Ocol() { siColId = 	1, szName = 	"Patient", siType = 	2, lPrec = 	10, lBegPos = 	0, lEndPos = 	8, lMaxLen = 	8 },
               new stHdrOO4Ocol() { siColId = 	2, szName = 	"OrigRecNo", siType = 	2, lPrec = 	10, lBegPos = 	10, lEndPos = 	18, lMaxLen = 	8 },
               new stHdrOO4Ocol() { siColId = 	3, szName = 	"Audit", siType = 	2, lPrec = 	10, lBegPos = 	20, lEndPos = 	28, lMaxLen = 	8 },
               new stHdrOO4Ocol() { siColId = 	4, szName = 	"PtCaseId", siType = 	2, lPrec = 	10, lBegPos = 	30, lEndPos = 	38, lMaxLen = 	8 }
            };

            LABTTRX_idx = new List<stHdrOO4Oindex>();
            // Composite primary key on Patient then OrigRecNo. Two fields give lKeyLen 20.
            LABTTRX_idx.Add(new stHdrOO4Oindex() { szTableName = "LABTTRX", siIdxId = 1, szName = "LABTTRX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1,2 } });

            // Single index, so siPrimaryIdx is 0. lRecSize 40 is PtCaseId's lEndPos 38 plus 2.
            LABTTRX_tab = new stHdrOO4Otbl()
            {
                szTableName = "LABTTRX",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = LABTTRX_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LABTTRX_idx
            };

        }
    }
}
