/*
 * Builds the definition of the three-column PROCTBL table: column byte ranges, a single-column
 * primary index, and the table header that links them, which GetTableDefn returns unchanged. Each
 * column starts two bytes after the previous one ends; for example, ProcTbl ends at 8 and
 * Description starts at 10.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class PROCTBL
    {
        public List<stHdrOO4Ocol> PROCTBL_col { set; get; }
        public List<stHdrOO4Oindex> PROCTBL_idx { set; get; }
        public stHdrOO4Otbl PROCTBL_tab { set; get; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROCTBL_tab;
        }

        public PROCTBL()
        {
            PROCTBL_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{siColId = 1  , szName = "ProcTbl"        , siType = 2 , lPrec = 10 , lBegPos = 0    , lEndPos = 8    , lMaxLen = 8  },
                new stHdrOO4Ocol{siColId = 2  , szName = "Description"    , siType = 96, lPrec = 30 , lBegPos = 10   , lEndPos = 41   , lMaxLen = 31  },
                new stHdrOO4Ocol{siColId = 3  , szName = "Order"          , siType = 2 , lPrec = 5  , lBegPos = 43   , lEndPos = 51   , lMaxLen = 8  }
            };

            PROCTBL_idx = new List<stHdrOO4Oindex>{
                new stHdrOO4Oindex { szTableName = "PROCTBL", siIdxId = 1, szName = "PROCTBL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1} }
            };

            // lRecSize 53 is the last column's lEndPos (51) plus the same 2-byte gap. siNumCol 3
            // and siNumIdx 1 are literals that must track the list counts.
            PROCTBL_tab = new stHdrOO4Otbl { szTableName = "PROCTBL", siNumCol = 3, lRecSize = 53, lBufSize = 58, pColumn = PROCTBL_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PROCTBL_idx };
        }
    }
}
