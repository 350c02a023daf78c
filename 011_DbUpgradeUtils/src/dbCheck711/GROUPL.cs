/*
 * Describes the GROUPL table as fixed literals: fifteen column entries, three index entries, and a
 * table entry that the constructor builds last from both lists and that GetTableDefn returns. Most
 * entries are 8 long, but Description is 31 long. Because of that, every offset after it ends in 1
 * or 3 rather than 0 or 8, and the record size is odd.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Every instance builds its own lists with the same values.
    /// </summary>
    public class GROUPL
    {
        /// <summary>
        /// Ordered by siColId from 1 to 15; Days0 to Days6 take ids 7 to 13 in a row.
        /// </summary>
        public List<stHdrOO4Ocol> GROUPL_col { get; set; }

        public List<stHdrOO4Oindex> GROUPL_idx { get; set; }

        /// <summary>
        /// Replacing GROUPL_col or GROUPL_idx after construction does not update pColumn or pIndex
        /// in this entry.
        /// </summary>
        public stHdrOO4Otbl GROUPL_tab { get; set; }

        /// <summary>
        /// Returns GROUPL_tab as it stands; the constructor always sets it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return GROUPL_tab; }

        public GROUPL()
        {
            // Each lEndPos is lBegPos plus lMaxLen, and the next entry starts 2 later. Description
            // has lPrec 30 and lMaxLen 31 and spans 30 to 61, so From starts at 63 and To at 73.
            // Every later start is 3 past a multiple of 10, up to WorkSchType at 163 to 171.
            GROUPL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // siType 2 entries are 8 long whether lPrec is 10 or 5, and the siType 12
                    // entries From and To are also 8 long.
                    siColId = 1,
                    szName = "GroupLayout",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Clinic",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "ClinicTime",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 30,
                    lEndPos = 61,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "From",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 63,
                    lEndPos = 71,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "To",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 73,
                    lEndPos = 81,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Days0",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 83,
                    lEndPos = 91,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Days1",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 93,
                    lEndPos = 101,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Days2",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 103,
                    lEndPos = 111,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Days3",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 113,
                    lEndPos = 121,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "Days4",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 123,
                    lEndPos = 131,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "Days5",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 133,
                    lEndPos = 141,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "Days6",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 143,
                    lEndPos = 151,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "Daily",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 153,
                    lEndPos = 161,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "WorkSchType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 163,
                    lEndPos = 171,
                    lMaxLen = 8
                }
            };

            // lKeyLen adds lMaxLen plus 2 per key column: GROUPL_CLINIC on Clinic gives 10, and
            // GROUPL_TIMEFROM on ClinicTime then From gives 20. A key need not use adjacent
            // columns; TIMEFROM uses columns 3 and 5.
            GROUPL_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // siIdxId counts from 1 in list order, and the primary entry is the second.
                    szTableName = @"GROUPL",
                    siIdxId = 1,
                    szName = @"GROUPL_CLINIC",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{2}
                },
                new stHdrOO4Oindex
                {
                    szTableName = @"GROUPL",
                    siIdxId = 2,
                    szName = @"GROUPL_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{1}
                },
                new stHdrOO4Oindex
                {
                    szTableName = @"GROUPL",
                    siIdxId = 3,
                    szName = @"GROUPL_TIMEFROM",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[]{3, 5}
                }
            };

            // Must come after both lists, which are null until assigned. siPrimaryIdx 1 is the
            // zero-based position of GROUPL_PRIMARY in GROUPL_idx. lRecSize 173 is WorkSchType's
            // lEndPos 171 plus 2, and siNumCol 15 and siNumIdx 3 repeat the list counts as
            // literals, so they must be edited along with the lists. lBufSize 250 is a separate
            // literal.
            GROUPL_tab = new stHdrOO4Otbl
            {
                szTableName = @"GROUPL",
                siNumCol = 15,
                lRecSize = 173,
                lBufSize = 250,
                pColumn = GROUPL_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = GROUPL_idx
            };
        }
    }
}
