/*
 * Describes the fixed-layout PROCTBIT table as plain data. The constructor fills a four-column
 * list, one primary index and a table header that points at both lists, and GetTableDefn hands
 * that header back. Every offset, length and count is a literal, so changing one column means
 * editing later positions and totals by hand.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class PROCTBIT
    {
        public List<stHdrOO4Ocol> PROCTBIT_col { set; get; }
        public List<stHdrOO4Oindex> PROCTBIT_idx { set; get; }
        public stHdrOO4Otbl PROCTBIT_tab { set; get; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROCTBIT_tab;
        }

        public PROCTBIT()
        {
            PROCTBIT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{siColId = 1  , szName = "ProcTbl"        , siType = 2 , lPrec = 10 , lBegPos = 0    , lEndPos = 8    , lMaxLen = 8  },
                new stHdrOO4Ocol{siColId = 2  , szName = "Item"           , siType = 2 , lPrec = 10 , lBegPos = 10   , lEndPos = 18   , lMaxLen = 8  },
                new stHdrOO4Ocol{siColId = 3  , szName = "ProcFrom"       , siType = 96, lPrec = 7  , lBegPos = 20   , lEndPos = 28   , lMaxLen = 8  },
                new stHdrOO4Ocol{siColId = 4  , szName = "ProcTo"         , siType = 96, lPrec = 7  , lBegPos = 30   , lEndPos = 38   , lMaxLen = 8  }
            };

            // lKeyLen 20 is each key column's width plus 2. ProcTbl spans 0–8 and Item spans
            // 10–18, so (8+2)+(8+2)=20. siColIdxId holds siColId values, not list positions.
            PROCTBIT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PROCTBIT", siIdxId = 1, szName = "PROCTBIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{ 1, 2} }
            };

            PROCTBIT_tab = new stHdrOO4Otbl { szTableName = "PROCTBIT", siNumCol = 4, lRecSize = 40, lBufSize = 50, pColumn = PROCTBIT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PROCTBIT_idx };
        }
    }
}
