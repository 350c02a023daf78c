/*
 * Builds an in-memory description of the POLINSH record: 50 column entries with their types,
 * precisions and byte spans, four index entries that name key columns by siColId, and a table
 * header that ties both lists together. The constructor does all the work, filling the column list
 * first, then the index list, and only then the header, because the header stores references to
 * those two lists. Counts, record size and primary-index position in the header are literal
 * values, so they must be kept in step by hand with the lists above them. GetTableDefn hands the
 * finished header to callers.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared; // for stHdrOO4Ocol, stHdrOO4Oindex, stHdrOO4Otbl

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Holds one table definition: a column list, an index list and a header that points at both,
    /// all filled by the constructor and all replaceable through public setters.
    /// </summary>
    public class POLINSH
    {
        /// <summary>
        /// Backing list for the column entries; after construction it is the same list object that
        /// the header's pColumn refers to.
        /// </summary>
        private List<stHdrOO4Ocol> m_POLINSH_col;
        /// <summary>
        /// No checks in the setter: assigning a new list, or null, leaves the header's pColumn
        /// still pointing at the list built in the constructor.
        /// </summary>
        public List<stHdrOO4Ocol> POLINSH_col
        {
            get { return m_POLINSH_col; }
            set { m_POLINSH_col = value; }
        }

        /// <summary>
        /// Backing list for the index entries; the header's pIndex refers to this same list object
        /// once the constructor has run.
        /// </summary>
        private List<stHdrOO4Oindex> m_POLINSH_idx;
        /// <summary>
        /// Like POLINSH_col, replacing this list later does not update pIndex in the header, while
        /// changing items inside the list is seen through both.
        /// </summary>
        public List<stHdrOO4Oindex> POLINSH_idx
        {
            get { return m_POLINSH_idx; }
            set { m_POLINSH_idx = value; }
        }

        /// <summary>
        /// Header built last in the constructor from the two lists above and the literal sizes and
        /// counts.
        /// </summary>
        private stHdrOO4Otbl m_POLINSH_tab;
        /// <summary>
        /// The setter accepts any value, so GetTableDefn reports whatever was stored here most
        /// recently.
        /// </summary>
        public stHdrOO4Otbl POLINSH_tab
        {
            get { return m_POLINSH_tab; }
            set { m_POLINSH_tab = value; }
        }

        /// <summary>
        /// Reads the POLINSH_tab property at call time and returns that header; nothing is rebuilt
        /// or recomputed here.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return POLINSH_tab;
        }

        /// <summary>
        /// Order matters: the column and index lists must be assigned before the header initializer
        /// runs, because the header copies the list references at that moment and would otherwise
        /// hold null for pColumn and pIndex.
        /// </summary>
        public POLINSH()
        {

            // Columns are listed in siColId order, 1 to 50, with rising byte positions. In every
            // entry lEndPos equals lBegPos plus lMaxLen, and the next column starts two bytes
            // after the previous lEndPos. Entries with siType 2 all take 8 bytes whatever their
            // lPrec (0, 5 or 10); siType 96 and siType 1 entries take lPrec plus one byte; siType
            // 12 entries have lPrec 1 and take 8 bytes.
            POLINSH_col = new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol
                    {
                        // Worked example of the spacing rule: this first column spans 0 to 8
                        // (length 8), so column 2 begins at 10; later, Group spans 30 to 46 (lPrec
                        // 15, length 16) and Division then starts at 48. Inserting or widening a
                        // column means shifting every later lBegPos and lEndPos and the header's
                        // lRecSize.
                        siColId = 1,
                        szName = "PolInsH",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 0,
                        lEndPos = 8,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 2,
                        szName = "HistoryType",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 10,
                        lEndPos = 18,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 3,
                        szName = "PolIns",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 20,
                        lEndPos = 28,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 4,
                        szName = "Group",
                        siType = 96,
                        lPrec = 15,
                        lBegPos = 30,
                        lEndPos = 46,
                        lMaxLen = 16
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 5,
                        szName = "Division",
                        siType = 96,
                        lPrec = 10,
                        lBegPos = 48,
                        lEndPos = 59,
                        lMaxLen = 11
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 6,
                        szName = "FormsTo",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 61,
                        lEndPos = 69,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 7,
                        szName = "Company",
                        siType = 96,
                        lPrec = 6,
                        lBegPos = 71,
                        lEndPos = 78,
                        lMaxLen = 7
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 8,
                        szName = "GovPolicy",
                        siType = 96,
                        lPrec = 6,
                        lBegPos = 80,
                        lEndPos = 87,
                        lMaxLen = 7
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 9,
                        szName = "Fee",
                        siType = 96,
                        lPrec = 6,
                        lBegPos = 89,
                        lEndPos = 96,
                        lMaxLen = 7
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 10,
                        szName = "Employer",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 98,
                        lEndPos = 106,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 11,
                        szName = "HasFamilyLimit",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 108,
                        lEndPos = 116,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 12,
                        szName = "FamilyDeduct",
                        siType = 2,
                        lPrec = 0,
                        lBegPos = 118,
                        lEndPos = 126,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 13,
                        szName = "FamilyLimit",
                        siType = 2,
                        lPrec = 0,
                        lBegPos = 128,
                        lEndPos = 136,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 14,
                        szName = "HasPatientLimit",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 138,
                        lEndPos = 146,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 15,
                        szName = "PatientDeduct",
                        siType = 2,
                        lPrec = 0,
                        lBegPos = 148,
                        lEndPos = 156,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 16,
                        szName = "PatientLimit",
                        siType = 2,
                        lPrec = 0,
                        lBegPos = 158,
                        lEndPos = 166,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 17,
                        szName = "YearEnd",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 168,
                        lEndPos = 176,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 18,
                        szName = "Assignment",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 178,
                        lEndPos = 186,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 19,
                        szName = "Signature",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 188,
                        lEndPos = 196,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 20,
                        szName = "ChangeDate",
                        siType = 12,
                        lPrec = 1,
                        lBegPos = 198,
                        lEndPos = 206,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 21,
                        szName = "CvgPct",
                        siType = 96,
                        lPrec = 30,
                        lBegPos = 208,
                        lEndPos = 239,
                        lMaxLen = 31
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 22,
                        szName = "WriteOff",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 241,
                        lEndPos = 249,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 23,
                        szName = "Deleted",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 251,
                        lEndPos = 259,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 24,
                        szName = "PlanType",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 261,
                        lEndPos = 269,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 25,
                        szName = "MonthlyDeduct",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 271,
                        lEndPos = 279,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 26,
                        szName = "Date",
                        siType = 12,
                        lPrec = 1,
                        lBegPos = 281,
                        lEndPos = 289,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 27,
                        szName = "Time",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 291,
                        lEndPos = 299,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 28,
                        szName = "User",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 301,
                        lEndPos = 309,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 29,
                        szName = "StationId",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 311,
                        lEndPos = 319,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 30,
                        szName = "TrojanId",
                        siType = 96,
                        lPrec = 7,
                        lBegPos = 321,
                        lEndPos = 329,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 31,
                        szName = "YearEndDay",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 331,
                        lEndPos = 339,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 32,
                        szName = "ChildCoverage",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 341,
                        lEndPos = 349,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 33,
                        szName = "AdultCoverage",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 351,
                        lEndPos = 359,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 34,
                        szName = "Copay",
                        siType = 2,
                        lPrec = 0,
                        lBegPos = 361,
                        lEndPos = 369,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 35,
                        szName = "SharedEntryId",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 371,
                        lEndPos = 379,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 36,
                        szName = "Description",
                        siType = 1,
                        lPrec = 30,
                        lBegPos = 381,
                        lEndPos = 412,
                        lMaxLen = 31
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 37,
                        szName = "SharablePlan",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 414,
                        lEndPos = 422,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 38,
                        szName = "StartDate",
                        siType = 12,
                        lPrec = 1,
                        lBegPos = 424,
                        lEndPos = 432,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 39,
                        szName = "EndDate",
                        siType = 12,
                        lPrec = 1,
                        lBegPos = 434,
                        lEndPos = 442,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 40,
                        szName = "VisitFee",
                        siType = 2,
                        lPrec = 0,
                        lBegPos = 444,
                        lEndPos = 452,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 41,
                        szName = "CoverageAge",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 454,
                        lEndPos = 462,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 42,
                        szName = "CoverageAgeStud",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 464,
                        lEndPos = 472,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 43,
                        szName = "OrigRecNo",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 474,
                        lEndPos = 482,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 44,
                        szName = "EDIFlag",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 484,
                        lEndPos = 492,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 45,
                        szName = "CoverageAgeYoungAdult",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 494,
                        lEndPos = 502,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 46,
                        szName = "YoungAdultCoverage",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 504,
                        lEndPos = 512,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 47,
                        szName = "CvgOnBirthChild",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 514,
                        lEndPos = 522,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 48,
                        szName = "CvgOnBirthStudent",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 524,
                        lEndPos = 532,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 49,
                        szName = "CvgOnBirthYoungAdult",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 534,
                        lEndPos = 542,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 50,
                        szName = "ChargeDedAndPtChg",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 544,
                        lEndPos = 552,
                        lMaxLen = 8
                    }
                };
            // Index entries refer to columns by siColId, not by list position, so column 33 here
            // is the entry with siColId 33 (AdultCoverage), which is the thirty-third item only
            // because the ids run 1 to 50 without gaps.
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            // A single-column, non-unique key on column 33; lKeyLen 10 is a literal that here
            // matches that column's lPrec of 10, and it is not recomputed if the column changes.
            idx.Add(new stHdrOO4Oindex { szTableName = "POLINSH", siIdxId = 1, szName = "POLINSH_ADULTCOVERAGE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 33 } });
            idx.Add(new stHdrOO4Oindex { szTableName = "POLINSH", siIdxId = 2, szName = "POLINSH_CHILDCOVERAGE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 32 } });
            // Non-unique key on column 3 (PolIns), again with lKeyLen equal to that column's lPrec
            // of 10.
            idx.Add(new stHdrOO4Oindex { szTableName = "POLINSH", siIdxId = 3, szName = "POLINSH_POLINS", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3 } });
            // The only entry with siPrimary and siUnique set, keyed on column 1 (PolInsH). Being
            // the fourth entry added, it sits at zero-based position 3, which is the value given
            // to siPrimaryIdx in the header; reordering these Add calls would break that match.
            idx.Add(new stHdrOO4Oindex { szTableName = "POLINSH", siIdxId = 4, szName = "POLINSH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Assigned before the header is built so that pIndex below picks up this list rather
            // than null.
            POLINSH_idx = idx;
            // siNumCol 50 and siNumIdx 4 are literals matching the lists' counts, and lRecSize 554
            // is the last column's lEndPos (552) plus 2, following the same two-byte step as
            // between columns. lBufSize 802 is a separate literal not derived from any field
            // shown. None of these values is checked against the lists, so adding a column or
            // index requires editing them too.
            POLINSH_tab = new stHdrOO4Otbl
                {
                    szTableName = "POLINSH",
                    siNumCol = 50,
                    lRecSize = 554,
                    lBufSize = 802,
                    pColumn = POLINSH_col,
                    siNumIdx = 4,
                    siPrimaryIdx = 3,
                    pIndex = POLINSH_idx
                };
        }
    }
}
