/*
 * Builds a fixed in-memory description of the "PTPOL" table in its constructor. The description
 * has 17 column entries with byte offsets, four index entries whose keys name columns by their
 * 1-based siColId, and one table entry that ties both lists together with record and buffer sizes.
 * Every value is a literal, so counts, offsets and list positions must be kept consistent by hand.
 * Callers construct the class and read the result through GetTableDefn, which hands back the table
 * object the constructor stored.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Each instance builds its own column and index lists, so two instances never share those list
    /// objects.
    /// </summary>
    public class PTPOL
    {
        /// <summary>
        /// Columns in siColId order. The table entry's pColumn refers to this same list object, so
        /// edits to its entries show through the table. Assigning a new list to this property
        /// leaves pColumn on the old one.
        /// </summary>
        public List<stHdrOO4Ocol> PTPOL_col { get; set; }
        /// <summary>
        /// The order of this list matters, because the table entry's siPrimaryIdx is a zero-based
        /// position in it.
        /// </summary>
        public List<stHdrOO4Oindex> PTPOL_idx { get; set; }
        /// <summary>
        /// Set last in the constructor. The public setter lets a caller replace it, and
        /// GetTableDefn then returns the replacement.
        /// </summary>
        public stHdrOO4Otbl PTPOL_tab { get; set; }
        /// <summary>
        /// Returns the stored table entry as it stands, without rebuilding it, so it reflects any
        /// change made through the properties since construction.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPOL_tab;
        }

        /// <summary>
        /// The order of steps is required: columns first, then indexes, then the table entry, which
        /// reads both properties. Building the table earlier would leave pColumn and pIndex null.
        /// </summary>
        public PTPOL()
        {
            // Offsets follow one pattern. A column spans lBegPos to lEndPos = lBegPos + lMaxLen,
            // and the next column starts two bytes later. For example, PolicyId runs 0 to 8 and
            // PolIns starts at 10; Policy runs 40 to 61 with lMaxLen 21, and LimitBalance starts
            // at 63. Inserting or resizing a column means shifting every later lBegPos and lEndPos
            // and lRecSize.
            PTPOL_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // siColId starts at 1 and rises by one per entry, so column k sits at list
                    // position k - 1. siType 1 columns get lMaxLen = lPrec + 1 (Policy: 20 gives
                    // 21), while every other column here takes 8 bytes.
                    siColId = 1,
                    szName = "PolicyId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "PolIns",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Family",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Policy",
                    siType = 1,
                    lPrec = 20,
                    lBegPos = 40,
                    lEndPos = 61,
                    lMaxLen = 21,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "LimitBalance",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 63,
                    lEndPos = 71,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "DeductBalance",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 73,
                    lEndPos = 81,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "ResetDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 83,
                    lEndPos = 91,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "StartDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 93,
                    lEndPos = 101,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = "YEResetDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 103,
                    lEndPos = 111,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 11,
                    szName = "MEResetDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 113,
                    lEndPos = 121,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 12,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 123,
                    lEndPos = 131,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 13,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 133,
                    lEndPos = 141,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 14,
                    szName = "Time",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 143,
                    lEndPos = 151,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 15,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 153,
                    lEndPos = 161,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 16,
                    szName = "StationId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 163,
                    lEndPos = 171,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 17,
                    szName = "SharedEntryId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 173,
                    lEndPos = 181,
                    lMaxLen = 8,
                },
            };
            // Indexes collect in a local list and reach PTPOL_idx only once all four are added.
            List<stHdrOO4Oindex> tmpPTPOL_idx = new List<stHdrOO4Oindex>();
            // Non-unique key on siColId 4, "Patient". Its lKeyLen of 10 matches that column's
            // lPrec of 10, as in every single-column key in this file.
            tmpPTPOL_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PTPOL",
                siIdxId = 1,
                szName = "PTPOL_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 4 },
            });
            // Two-column key, listed in key order: "Family" (siColId 3), then "Policy" (siColId
            // 5). siFldsInKey equals the array length of 2, as it does for every index here.
            tmpPTPOL_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PTPOL",
                siIdxId = 2,
                szName = "PTPOL_POLICY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 33,
                siColIdxId = new short[] { 3, 5 },
            });
            // Non-unique key on siColId 2, "PolIns".
            tmpPTPOL_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PTPOL",
                siIdxId = 3,
                szName = "PTPOL_POLINS",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 },
            });
            // The only entry with siPrimary and siUnique set, keyed on siColId 1, "PolicyId".
            // Added fourth, it sits at list position 3, which is the value the table entry gives
            // siPrimaryIdx. Reordering these Add calls means changing siPrimaryIdx to match.
            tmpPTPOL_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PTPOL",
                siIdxId = 4,
                szName = "PTPOL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },
            });
            // Must come before the table entry below, which copies this property into pIndex.
            PTPOL_idx = tmpPTPOL_idx;
            // siNumCol 17 and siNumIdx 4 repeat the list counts by hand and do not update if the
            // lists change. lRecSize 183 is the last column's lEndPos of 181 plus the two-byte
            // gap; lBufSize 274 is a plain literal.
            PTPOL_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTPOL",
                siNumCol = 17,
                lRecSize = 183,
                lBufSize = 274,
                pColumn = PTPOL_col,
                siNumIdx = 4,
                siPrimaryIdx = 3,
                pIndex = PTPOL_idx,
            };
        }
    }
}
