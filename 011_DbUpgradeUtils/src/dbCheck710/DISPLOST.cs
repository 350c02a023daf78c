/*
 * Builds an in-memory description of the DISPLOST table: eleven column descriptors, one index
 * descriptor and a table header that points at both lists. All of the work happens in the
 * constructor, and GetTableDefn hands back the header it produced, so callers reach the columns
 * and the index through pColumn and pIndex or through the public properties.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class DISPLOST
    {
        /// <summary>
        /// Columns are laid out in slot order, and each column starts two positions after the
        /// previous lEndPos; for example, DispLost ends at 8 and Provider begins at 10.
        /// </summary>
        public List<stHdrOO4Ocol> DISPLOST_col { get; set; }
        public List<stHdrOO4Oindex> DISPLOST_idx { get; set; }
        public stHdrOO4Otbl DISPLOST_tab { get; set; }
        /// <summary>
        /// Returns whatever DISPLOST_tab holds at call time, so a value assigned through that
        /// setter after construction replaces the header the constructor built.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return DISPLOST_tab; }

        public DISPLOST()
        {
            DISPLOST_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = @"DispLost", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = @"Provider", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 3, szName = @"DispCode", siType = 96, lPrec = 6, lBegPos = 23, lEndPos = 30, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 4, szName = @"Returned", siType = 2, lPrec = 5, lBegPos = 32, lEndPos = 40, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = @"Type", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = @"Kit", siType = 96, lPrec = 30, lBegPos = 52, lEndPos = 83, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 7, szName = @"Item", siType = 2, lPrec = 10, lBegPos = 85, lEndPos = 93, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = @"Sundry", siType = 96, lPrec = 6, lBegPos = 95, lEndPos = 102, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 9, szName = @"Date", siType = 12, lPrec = 1, lBegPos = 104, lEndPos = 112, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = @"DReason", siType = 96, lPrec = 6, lBegPos = 114, lEndPos = 121, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 11, szName = @"Deleted", siType = 2, lPrec = 5, lBegPos = 123, lEndPos = 131, lMaxLen = 8 }
            };

            // Index definitions
            DISPLOST_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = @"DISPLOST", siIdxId = 1, szName = @"DISPLOST_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] {1} }
            };


            // This must come after both lists are assigned, because pColumn and pIndex take the
            // property values as they stand at this point. lRecSize 133 is the last column's
            // lEndPos of 131 plus 2, and siPrimaryIdx 0 points at the only entry in DISPLOST_idx.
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
