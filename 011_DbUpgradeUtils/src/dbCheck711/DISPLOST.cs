/*
 * Builds a fixed description of the DISPLOST table. It has eleven column entries with byte
 * offsets, one primary index on column 1, and a table header that points at both lists. The
 * property initializers fill the column and index lists before the constructor body runs, so the
 * header built there can refer to them. GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class DISPLOST
    {
        /// <summary>
        /// Each entry begins two bytes after the one before it ends: Provider ends at 21, so
        /// DispCode begins at 23. siType 2 and 12 entries always span 8 bytes, whatever lPrec is.
        /// siType 96 entries span lPrec + 1, so Kit with lPrec 30 spans 52 to 83.
        /// </summary>
        public List<stHdrOO4Ocol> DISPLOST_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = @"DispLost", siType = 2,  lPrec= 10 , lBegPos= 0, lEndPos = 8 ,  lMaxLen =  8  },
            new stHdrOO4Ocol { siColId = 2, szName = @"Provider", siType = 96, lPrec= 10 , lBegPos= 10, lEndPos = 21,  lMaxLen = 11  },
            new stHdrOO4Ocol { siColId = 3, szName = @"DispCode", siType = 96, lPrec= 6  , lBegPos= 23, lEndPos = 30,  lMaxLen =  7  },
            new stHdrOO4Ocol { siColId = 4, szName = @"Returned", siType = 2,  lPrec= 5  , lBegPos= 32, lEndPos = 40,  lMaxLen =  8  },
            new stHdrOO4Ocol { siColId = 5, szName = @"Type"    , siType = 2,  lPrec= 5  , lBegPos= 42, lEndPos = 50,  lMaxLen =  8  },
            new stHdrOO4Ocol { siColId = 6, szName = @"Kit"     , siType = 96, lPrec= 30 , lBegPos= 52, lEndPos = 83,  lMaxLen = 31  },
            new stHdrOO4Ocol { siColId = 7, szName = @"Item"    , siType = 2,  lPrec= 10 , lBegPos= 85, lEndPos = 93,  lMaxLen =  8  },
            new stHdrOO4Ocol { siColId = 8, szName = @"Sundry"  , siType = 96, lPrec= 6  , lBegPos= 95, lEndPos =102,  lMaxLen =  7  },
            new stHdrOO4Ocol { siColId = 9, szName = @"Date"    , siType = 12, lPrec= 1  , lBegPos=104, lEndPos =112,  lMaxLen =  8  },
            new stHdrOO4Ocol { siColId =10, szName = @"DReason" , siType = 96, lPrec= 6  , lBegPos=114, lEndPos =121,  lMaxLen =  7  },
            new stHdrOO4Ocol { siColId =11, szName = @"Deleted" , siType = 2,  lPrec= 5  , lBegPos=123, lEndPos =131,  lMaxLen =  8  }
        };

        public List<stHdrOO4Oindex> DISPLOST_idx { get; set; } = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex
            {
                // lKeyLen 10 is the key column's lMaxLen of 8 plus 2. siColIdxId holds siColId
                // values, not list positions.
                szTableName = @"DISPLOST", siIdxId = 1, szName = @"DISPLOST_PRIMARY", siPrimary = 1, siUnique = 1, 
                siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}
            }
        };

        public stHdrOO4Otbl DISPLOST_tab { get; set; } 
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns whatever DISPLOST_tab holds now; because its setter is public, a caller may
            // have replaced it.
            return DISPLOST_tab;
        }

        public DISPLOST()
        {
            // lRecSize 133 is the last lEndPos (131) plus 2. siNumCol and siNumIdx must match the
            // list counts.
            DISPLOST_tab = new stHdrOO4Otbl
            {
                szTableName = "DISPLOST", siNumCol = 11, lRecSize = 133, lBufSize = 162, pColumn = DISPLOST_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = DISPLOST_idx
            };
        }
    }
}
