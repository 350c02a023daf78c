/*
 * Describes the four-column PTPRBDX table, built the same way as the other table classes: columns
 * first, then indexes, then a header referencing both.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class PTPRBDX
    {
        public List<stHdrOO4Ocol> PTPRBDX_col { get; set; }
        public List<stHdrOO4Oindex> PTPRBDX_idx { get; set; }
        public stHdrOO4Otbl PTPRBDX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PTPRBDX_tab; }

        public PTPRBDX()
        {
            PTPRBDX_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol { siColId = 1, szName = "PtPrb", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "TxPDx", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
            };

            // The unique primary key lists TxPDx (siColId 2) before PtPrb (siColId 1), so key
            // order differs from column order. Its lKeyLen of 20 is the two lPrec 10 parts added
            // together. The second index is a non-unique index on PtPrb alone.
            List<stHdrOO4Oindex> tmpIndex = new List<stHdrOO4Oindex> { 
                new stHdrOO4Oindex { szTableName = "PTPRBDX", siIdxId = 1, szName = "PTPRBDX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] {2,1} },
                new stHdrOO4Oindex { szTableName = "PTPRBDX", siIdxId = 2, szName = "PTPRBDX_PTPRB", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1} }
            };
            PTPRBDX_idx = tmpIndex;

            // lRecSize 40 is the last lEndPos, 38, plus 2, and siPrimaryIdx 0 is the first index
            // entry.
            PTPRBDX_tab = new stHdrOO4Otbl { szTableName = "PTPRBDX", siNumCol = 4, lRecSize = 40, lBufSize = 58, pColumn = PTPRBDX_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PTPRBDX_idx };
        }
    }
}
