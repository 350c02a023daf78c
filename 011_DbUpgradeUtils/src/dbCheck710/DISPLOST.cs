using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    /// <summary>
    /// Expected layout of the DISPLOST table. Each column starts two bytes after the previous
    /// column's lEndPos: DispLost ends at 8 and Provider starts at 10.
    /// </summary>
    public class DISPLOST
    {
        public List<stHdrOO4Ocol> DISPLOST_col { get; set; }
        public List<stHdrOO4Oindex> DISPLOST_idx { get; set; }
        public stHdrOO4Otbl DISPLOST_tab { get; set; }
        /// <summary>
        /// Returns the same instance every time. Changes made through it are seen by every later
        /// caller of this object.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return DISPLOST_tab; }

        public DISPLOST()
        {
            // For siType 2 and 12 columns, lMaxLen is 8. For siType 96 columns, lMaxLen is lPrec +
            // 1, so Kit has precision 30 and lMaxLen 31. If you move a column, shift every later
            // lBegPos and lEndPos, and lRecSize with them.
            DISPLOST_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = @"DispLost", siType = 2, lPrec = (Int64)10, lBegPos = (Int64)0, lEndPos = (Int64)8, lMaxLen = (Int64)8 },
                new stHdrOO4Ocol { siColId = 2, szName = @"Provider", siType = 96, lPrec = (Int64)10, lBegPos = (Int64)10, lEndPos = (Int64)21, lMaxLen = (Int64)11 },
                new stHdrOO4Ocol { siColId = 3, szName = @"DispCode", siType = 96, lPrec = (Int64)6, lBegPos = (Int64)23, lEndPos = (Int64)30, lMaxLen = (Int64)7 },
                new stHdrOO4Ocol { siColId = 4, szName = @"Returned", siType = 2, lPrec = (Int64)5, lBegPos = (Int64)32, lEndPos = (Int64)40, lMaxLen = (Int64)8 },
                new stHdrOO4Ocol { siColId = 5, szName = @"Type", siType = 2, lPrec = (Int64)5, lBegPos = (Int64)42, lEndPos = (Int64)50, lMaxLen = (Int64)8 },
                new stHdrOO4Ocol { siColId = 6, szName = @"Kit", siType = 96, lPrec = (Int64)30, lBegPos = (Int64)52, lEndPos = (Int64)83, lMaxLen = (Int64)31 },
                new stHdrOO4Ocol { siColId = 7, szName = @"Item", siType = 2, lPrec = (Int64)10, lBegPos = (Int64)85, lEndPos = (Int64)93, lMaxLen = (Int64)8 },
                new stHdrOO4Ocol { siColId = 8, szName = @"Sundry", siType = 96, lPrec = (Int64)6, lBegPos = (Int64)95, lEndPos = (Int64)102, lMaxLen = (Int64)7 },
                new stHdrOO4Ocol { siColId = 9, szName = @"Date", siType = 12, lPrec = (Int64)1, lBegPos = (Int64)104, lEndPos = (Int64)112, lMaxLen = (Int64)8 },
                new stHdrOO4Ocol { siColId = 10, szName = @"DReason", siType = 96, lPrec = (Int64)6, lBegPos = (Int64)114, lEndPos = (Int64)121, lMaxLen = (Int64)7 },
                new stHdrOO4Ocol { siColId = 11, szName = @"Deleted", siType = 2, lPrec = (Int64)5, lBegPos = (Int64)123, lEndPos = (Int64)131, lMaxLen = (Int64)8 }
            };

            // Index definitions
            DISPLOST_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = @"DISPLOST", siIdxId = 1, szName = @"DISPLOST_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = (Int64)10, siColIdxId = new Int16[] {1} }
            };


            // lRecSize is the last lEndPos plus 2: Deleted ends at 131, so 133. siNumCol and
            // siNumIdx must match the list counts. pColumn and pIndex point to the list objects,
            // so assigning new lists to the properties later leaves this definition unchanged.
            DISPLOST_tab = new stHdrOO4Otbl
            {
                szTableName = @"DISPLOST",
                siNumCol = 11,
                lRecSize = 133 ,
                lBufSize = 162,
                pColumn = DISPLOST_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DISPLOST_idx
            };


        }

    }
}
