/*
 * Describes the OVERDUE table entirely in memory. The constructor fills a list of twelve column
 * descriptors laid out in a fixed-width record, a one-entry index list, and a table header that
 * points at both lists. Callers construct the class and take the header from GetTableDefn. The
 * counts and sizes in the header are literals that must be kept in step with the lists by hand,
 * since no code here computes or checks them.
 */
namespace DbUpgradeUtils.dbCheck707
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class OVERDUE
    {
        /// <summary>
        /// Holds the same List instance that the header's pColumn is given, so item edits made
        /// through either are seen by both. Assigning a new list to this property later leaves
        /// pColumn on the old one.
        /// </summary>
        public List<stHdrOO4Ocol> OVERDUE_col { get; set; }
        public List<stHdrOO4Oindex> OVERDUE_idx { get; set; }
        public stHdrOO4Otbl OVERDUE_tab { get; set; }

        /// <summary>
        /// Returns whatever OVERDUE_tab holds when called, normally the header built in the
        /// constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return OVERDUE_tab;
        }

        public OVERDUE()
        {
            // Columns sit end to end with a two-position gap: lEndPos is lBegPos + lMaxLen and the
            // next lBegPos is that end + 2. For example, Overdue spans 0..7 and Description starts
            // at 9, so widening a column shifts every later one.
            OVERDUE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Here siType 96 columns take lMaxLen = lPrec + 1 (6 → 7, 50 → 51), while
                    // siType 2 columns take 8 whether lPrec is 10 or 5.
                    siColId = 1,
                    szName = "Overdue",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 96,
                    lPrec = 50,
                    lBegPos = 9,
                    lEndPos = 60,
                    lMaxLen = 51
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "FunctionName",
                    siType = 96,
                    lPrec = 50,
                    lBegPos = 62,
                    lEndPos = 113,
                    lMaxLen = 51
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Limit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 115,
                    lEndPos = 123,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Period",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 125,
                    lEndPos = 133,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Active",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 135,
                    lEndPos = 143,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "PerProducer",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 145,
                    lEndPos = 153,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "AffectPatAssign",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 155,
                    lEndPos = 163,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "MsgOnLimit",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 165,
                    lEndPos = 172,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "MsgOnExtension",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 174,
                    lEndPos = 181,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "MsgFrequency",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 183,
                    lEndPos = 191,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "MsgPeriod",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 193,
                    lEndPos = 201,
                    lMaxLen = 8
                }
            };

            // lKeyLen is the key column's lMaxLen plus 2: Overdue has 7, giving 9. siColIdxId
            // holds siColId values, so { 1 } names Overdue.
            OVERDUE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "OVERDUE",
                    siIdxId = 1,
                    szName = "OVERDUE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize is the last lEndPos + 2, so 201 + 2 = 203, and siNumCol 12 repeats the list
            // count. siPrimaryIdx 0 matches the primary entry's list position, not its siIdxId of
            // 1.
            OVERDUE_tab = new stHdrOO4Otbl
            {
                szTableName = "OVERDUE",
                siNumCol = 12,
                lRecSize = 203,
                lBufSize = 258,
                pColumn = OVERDUE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = OVERDUE_idx
            };
        }
    }
}
