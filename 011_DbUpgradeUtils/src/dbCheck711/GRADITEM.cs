/*
 * Describes the GRADITEM table as literal data: the constructor fills a list of fifteen column
 * entries, then a list of two index entries, then a table entry that points at both lists and
 * carries counts and sizes. GetTableDefn returns that table entry. Nothing is read or computed at
 * run time, so every count, offset and length below has to be kept in step by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class GRADITEM
    {
        /// <summary>
        /// Entries are in siColId order from 1 to 15, and index entries refer to columns by
        /// siColId, so Id is 8 even though it sits at list position 7.
        /// </summary>
        public List<stHdrOO4Ocol> GRADITEM_col { get; set; }

        public List<stHdrOO4Oindex> GRADITEM_idx { get; set; }

        /// <summary>
        /// Setting a new table entry here changes what GetTableDefn returns, but reassigning
        /// GRADITEM_col or GRADITEM_idx does not change what pColumn or pIndex hold.
        /// </summary>
        public stHdrOO4Otbl GRADITEM_tab { get; set; }

        /// <summary>
        /// Returns GRADITEM_tab as currently set; the constructor always assigns it, so it is
        /// non-null unless a caller sets it to null.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return GRADITEM_tab; }

        public GRADITEM()
        {
            // Slots run end to end: lEndPos is lBegPos plus lMaxLen, and the next column starts 2
            // past that. Grading spans 0 to 8, so TrxSpecific starts at 10; QuestionText is 41
            // long and spans 40 to 81, so Text starts at 83. Widening one column shifts every
            // later lBegPos.
            GRADITEM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // siType 2 entries get lMaxLen 8 whatever their lPrec (5, 10, or 0 for
                    // RelValue), while siType 96 and siType 1 entries get lPrec plus 1, so Note's
                    // 4000 becomes 4001 and spans 161 to 4162.
                    siColId = 1,
                    szName = "Grading",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "TrxSpecific",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Row",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "IsHeading",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "QuestionText",
                    siType = 96,
                    lPrec = 40,
                    lBegPos = 40,
                    lEndPos = 81,
                    lMaxLen = 41
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Text",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 83,
                    lEndPos = 90,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 92,
                    lEndPos = 100,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 102,
                    lEndPos = 110,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Treatment",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 112,
                    lEndPos = 120,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "RelValue",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 122,
                    lEndPos = 130,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "Scheme",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 132,
                    lEndPos = 139,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 141,
                    lEndPos = 149,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 151,
                    lEndPos = 159,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "Note",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 161,
                    lEndPos = 4162,
                    lMaxLen = 4001
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "Item",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4164,
                    lEndPos = 4172,
                    lMaxLen = 8
                }
            };

            // lKeyLen is the sum of lMaxLen plus 2 over the key columns: Id alone gives 8 + 2 =
            // 10, and Grading, TrxSpecific and Row give 3 × 10 = 30. siFldsInKey equals the length
            // of siColIdxId.
            GRADITEM_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = @"GRADITEM",
                    siIdxId = 1,
                    szName = @"GRADITEM_ID",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{8}
                },
                new stHdrOO4Oindex
                {
                    szTableName = @"GRADITEM",
                    siIdxId = 2,
                    szName = @"GRADITEM_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 3,
                    lKeyLen = 30,
                    siColIdxId = new short[]{1, 2, 3}
                }
            };

            // Built last because it takes both lists, which are null until assigned. lRecSize 4174
            // is Item's lEndPos 4172 plus 2, and siNumCol and siNumIdx equal the list counts.
            // siPrimaryIdx 1 is the zero-based list position of GRADITEM_PRIMARY, whose siIdxId is
            // 2.
            GRADITEM_tab = new stHdrOO4Otbl
            {
                szTableName = @"GRADITEM",
                siNumCol = 15,
                lRecSize = 4174,
                lBufSize = 4234,
                pColumn = GRADITEM_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = GRADITEM_idx
            };
        }
    }
}
