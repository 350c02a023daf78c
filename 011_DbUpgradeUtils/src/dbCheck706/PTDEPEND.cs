/*
 * Builds, in its constructor, an in-memory description of the PTDEPEND table: 21 column entries,
 * two index entries and a table entry that ties them together, all from the shared stHdrOO4O
 * types. The three public properties hold these pieces, and GetTableDefn hands back the table
 * entry, so a caller only has to construct the class and then ask for the definition. Nothing is
 * read from disk or a database here. Every offset, length and count is a literal, so the agreement
 * between columns, indexes and table totals is kept by hand and has to be rechecked whenever an
 * entry changes.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{

    /// <summary>
    /// Holds no state beyond its three properties, and each instance builds its own new lists, so
    /// two instances never share column or index objects.
    /// </summary>
    public class PTDEPEND
    {
        /// <summary>
        /// Column entries in record order. siColId runs from 1 to 21, one more than the list
        /// position, and the index entries name columns by these ids (for example, [2] is Patient).
        /// </summary>
        public List<stHdrOO4Ocol> PTDEPEND_col { get; set; }
        /// <summary>
        /// Index entries whose siIdxId runs 1 and 2 in list order. The entry with siPrimary 1 sits
        /// at zero-based list position 1, which is the value the table entry stores in
        /// siPrimaryIdx.
        /// </summary>
        public List<stHdrOO4Oindex> PTDEPEND_idx { get; set; }
        /// <summary>
        /// Set by the constructor after both lists exist, and its pColumn and pIndex are given
        /// those lists. Its siNumCol (21) and siNumIdx (2) must equal the list counts. Its lBufSize
        /// (322) is a separate literal that is not computed from the columns.
        /// </summary>
        public stHdrOO4Otbl PTDEPEND_tab { get; set; }
        /// <summary>
        /// Returns whatever PTDEPEND_tab holds at the time of the call, so assigning that public
        /// property later changes what this returns. Right after construction it is not null.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTDEPEND_tab;
        }
        /// <summary>
        /// The order of the steps matters: the column and index lists are built first because the
        /// table initializer at the end reads both properties. Moving the table block above them
        /// would hand it null lists.
        /// </summary>
        public PTDEPEND()
        {
            // Each slot spans lBegPos to lEndPos, with lMaxLen equal to the difference, and the
            // next slot starts two bytes after the previous end: PolicyId 0–8, Patient 10–18,
            // Number 20–36 (16 wide). Here, entries with siType 1 or 96 take lMaxLen = lPrec + 1
            // (15 → 16, 2 → 3), while siType 2 and 12 entries are 8 wide whatever their lPrec.
            PTDEPEND_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Widening or inserting a column shifts every later lBegPos and lEndPos by the
                    // same amount. It also moves lRecSize, which is the last lEndPos plus two:
                    // CardVerNo ends at 211, so 213.
                    siColId = 1,
                    szName = "PolicyId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Number",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 20,
                    lEndPos = 36,
                    lMaxLen = 16,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "IsCovered",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 38,
                    lEndPos = 46,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Relation",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 48,
                    lEndPos = 56,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "HasPatientLimit",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 58,
                    lEndPos = 66,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "PatientLimit",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 68,
                    lEndPos = 76,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "PatientDeduct",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 78,
                    lEndPos = 86,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "LimitBalance",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 88,
                    lEndPos = 96,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "DeductBalance",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 98,
                    lEndPos = 106,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 108,
                    lEndPos = 116,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "Time",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 118,
                    lEndPos = 126,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 128,
                    lEndPos = 136,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "StationId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 138,
                    lEndPos = 146,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 148,
                    lEndPos = 156,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "BillOrder",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 158,
                    lEndPos = 166,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "VisitBalance",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 168,
                    lEndPos = 176,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 18,
                    szName = "MedicaidCoPay",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 178,
                    lEndPos = 186,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 19,
                    szName = "StartDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 188,
                    lEndPos = 196,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 20,
                    szName = "EndDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 198,
                    lEndPos = 206,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 21,
                    szName = "CardVerNo",
                    siType = 1,
                    lPrec = 2,
                    lBegPos = 208,
                    lEndPos = 211,
                    lMaxLen = 3,
                }
            };

            // Two indexes over the columns above, with lKeyLen at 10 per key column in both. So
            // the one-column PATIENT key is 10, and the two-column PRIMARY key on PolicyId and
            // Patient is 20.
            PTDEPEND_idx = new List<stHdrOO4Oindex>
            {
                new()
                {
                    // siFldsInKey must equal the length of siColIdxId. PTDEPEND_PATIENT is
                    // non-unique, so many rows may share a Patient value, while the PRIMARY entry
                    // is unique on the PolicyId and Patient pair.
                    szTableName = "PTDEPEND",
                    siIdxId = 1,
                    szName = "PTDEPEND_PATIENT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId =[2],
                },
                new()
                {
                    szTableName = "PTDEPEND",
                    siIdxId = 2,
                    szName = "PTDEPEND_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId =[1, 2],
                },
            };

            // ... and make a structure to describe the file itself:
            PTDEPEND_tab = new stHdrOO4Otbl
            {
                szTableName = "PTDEPEND",
                siNumCol = 21,
                lRecSize = 213,
                lBufSize = 322,
                pColumn = PTDEPEND_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTDEPEND_idx
            } ;

        }

    }

}
