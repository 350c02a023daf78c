/*
 * Builds in-memory schema descriptions for seven tables, one class per table. Each class holds a
 * column list, an index list and a table header that points back at both lists. Each constructor
 * fills the columns first, then the indexes, then the header, because the header takes the two
 * finished lists. GetTableDefn then returns that header. Columns are placed by byte offsets with
 * two bytes between fields, and each header's record size is the last column's end offset plus
 * two.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// Describes PTPRODH: 17 columns, three indexes and a 4174-byte record, of which the 4001-byte
    /// Note column takes most.
    /// </summary>
    public class PTPRODH
    {
        /// <summary>
        /// Column descriptors in siColId order. The header's pColumn refers to this same list
        /// instance, so edits to its items show through GetTableDefn, but assigning a new list here
        /// does not update the header.
        /// </summary>
        public List<stHdrOO4Ocol> PTPRODH_col { get; set; }
        /// <summary>
        /// Index descriptors. Their siColIdxId entries are one-based siColId values from the column
        /// list, and the header's pIndex holds this same list instance.
        /// </summary>
        public List<stHdrOO4Oindex> PTPRODH_idx { get; set; }
        /// <summary>
        /// Header built last in the constructor. Its siNumCol and siNumIdx are literals, so they
        /// match the list counts only while both lists keep their constructed size.
        /// </summary>
        public stHdrOO4Otbl PTPRODH_tab { get; set; }

        /// <summary>
        /// Returns the header as the constructor left it, without rebuilding or checking it, so any
        /// later reassignment of PTPRODH_tab is what callers get.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTPRODH_tab;
        }

        /// <summary>
        /// The order is columns, indexes, header. The header reads both list properties when it is
        /// created, so building it earlier would leave pColumn and pIndex null.
        /// </summary>
        public PTPRODH()
        {
            this.PTPRODH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Offsets follow one rule: lEndPos = lBegPos + lMaxLen, and the next column
                    // starts at the previous lEndPos + 2. For example, PtProdHistory is 0..8,
                    // Patient 10..18 and Producer 20..31. Type 2 columns use lMaxLen 8 whatever
                    // their lPrec (10 or 5). Types 96 and 1 use lPrec + 1 (Producer 10 → 11, Note
                    // 4000 → 4001). Type 12 columns have lPrec 1 and lMaxLen 8.
                    siColId = 1,
                    szName = "PtProdHistory",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 10L,
                    lEndPos = 18L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Producer",
                    siType = 96,
                    lPrec = 10L,
                    lBegPos = 20L,
                    lEndPos = 31L,
                    lMaxLen = 11L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 33L,
                    lEndPos = 41L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Action",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 43L,
                    lEndPos = 51L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "StartDate",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 53L,
                    lEndPos = 61L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "EndDate",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 63L,
                    lEndPos = 71L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "IsRestricted",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 73L,
                    lEndPos = 81L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "IsPrimary",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 83L,
                    lEndPos = 91L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Discipline",
                    siType = 96,
                    lPrec = 15L,
                    lBegPos = 93L,
                    lEndPos = 109L,
                    lMaxLen = 16L
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "Time",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 111L,
                    lEndPos = 119L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "CreateDate",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 121L,
                    lEndPos = 129L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "User",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 131L,
                    lEndPos = 139L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "StationId",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 141L,
                    lEndPos = 149L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 151L,
                    lEndPos = 159L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "Note",
                    siType = 1,
                    lPrec = 4000L,
                    lBegPos = 161L,
                    lEndPos = 4162L,
                    lMaxLen = 4001L
                },
                new stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 4164L,
                    lEndPos = 4172L,
                    lMaxLen = 8L
                }
            };
            // Order in this list matters. The header's siPrimaryIdx is the zero-based position
            // here, not siIdxId, so PTPRODH_PRIMARY, added second with siIdxId 2, is referenced by
            // siPrimaryIdx 1.
            List<stHdrOO4Oindex> list = new List<stHdrOO4Oindex>();
            // Non-unique, non-primary index on column 15, Id. Its lKeyLen of 10 equals that
            // column's lPrec, as with every single-column key in this file.
            list.Add(new stHdrOO4Oindex
            {
                szTableName = "PTPRODH",
                siIdxId = 1,
                szName = "PTPRODH_ID",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10L,
                siColIdxId = new short[] { 15 }
            });
            // The table's only unique index and the one flagged primary, keyed on column 1,
            // PtProdHistory.
            list.Add(new stHdrOO4Oindex
            {
                szTableName = "PTPRODH",
                siIdxId = 2,
                szName = "PTPRODH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10L,
                siColIdxId = new short[] { 1 }
            });
            // Two-part key over Patient (type 2, lPrec 10) and Producer (type 96, lPrec 10,
            // lMaxLen 11). Its lKeyLen 23 is three more than the lPrec sum of 20, whereas the
            // all-type-2 pairs in PTRCGRIH and PTRCGRPH use the plain sum.
            list.Add(new stHdrOO4Oindex
            {
                szTableName = "PTPRODH",
                siIdxId = 3,
                szName = "PTPRODH_PTPRODKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 23L,
                siColIdxId = new short[] { 2, 3 }
            });
            // Assigned before the header is created, so pIndex below picks up this list rather
            // than null.
            this.PTPRODH_idx = list;
            // lRecSize 4174 is Deleted's lEndPos 4172 plus 2. lBufSize 4250 is a separate literal,
            // 76 bytes larger, and is not computed from the columns here.
            this.PTPRODH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTPRODH",
                siNumCol = 17,
                lRecSize = 4174L,
                lBufSize = 4250L,
                pColumn = this.PTPRODH_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = this.PTPRODH_idx
            };
        }
    }

    /// <summary>
    /// Describes PTPSTHIS: 18 columns, all type 2 except PerProg and PerType, plus three indexes
    /// and a 178-byte record.
    /// </summary>
    public class PTPSTHIS
    {
        /// <summary>
        /// Columns in siColId order. Id is column 1 here but column 15 in PTPRODH, so index column
        /// numbers cannot be copied between classes.
        /// </summary>
        public List<stHdrOO4Ocol> PTPSTHIS_col { get; set; }
        /// <summary>
        /// Index list, referenced by the header's pIndex as the same instance.
        /// </summary>
        public List<stHdrOO4Oindex> PTPSTHIS_idx { get; set; }
        /// <summary>
        /// Header whose counts of 18 columns and 3 indexes are literals, and must change whenever
        /// either list changes.
        /// </summary>
        public stHdrOO4Otbl PTPSTHIS_tab { get; set; }

        /// <summary>
        /// Hands back the header built by the constructor, unchanged.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTPSTHIS_tab;
        }

        /// <summary>
        /// Same build order as the other classes: columns, then indexes, then the header that
        /// references both.
        /// </summary>
        public PTPSTHIS()
        {
            this.PTPSTHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // PerProg (30..37) and PerType (39..46) are 7 bytes each. From 48, the six
                    // PSnScore/PSnAbnormal pairs take 8 bytes at a 10-byte stride: PS1Score
                    // 48..56, PS1Abnormal 58..66, up to PS6Abnormal 158..166. That leaves Audit at
                    // 168..176.
                    siColId = 1,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "PtPerSt",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 10L,
                    lEndPos = 18L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 20L,
                    lEndPos = 28L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "PerProg",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 30L,
                    lEndPos = 37L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "PerType",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 39L,
                    lEndPos = 46L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "PS1Score",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 48L,
                    lEndPos = 56L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "PS1Abnormal",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 58L,
                    lEndPos = 66L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "PS2Score",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 68L,
                    lEndPos = 76L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "PS2Abnormal",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 78L,
                    lEndPos = 86L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "PS3Score",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 88L,
                    lEndPos = 96L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "PS3Abnormal",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 98L,
                    lEndPos = 106L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "PS4Score",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 108L,
                    lEndPos = 116L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "PS4Abnormal",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 118L,
                    lEndPos = 126L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "PS5Score",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 128L,
                    lEndPos = 136L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "PS5Abnormal",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 138L,
                    lEndPos = 146L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "PS6Score",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 148L,
                    lEndPos = 156L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "PS6Abnormal",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 158L,
                    lEndPos = 166L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 18,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 168L,
                    lEndPos = 176L,
                    lMaxLen = 8L
                }
            };
            // The primary index is again added second, so the header's siPrimaryIdx is 1 while
            // that index's siIdxId is 2.
            List<stHdrOO4Oindex> list = new List<stHdrOO4Oindex>();
            // Non-unique index on column 3, Patient.
            list.Add(new stHdrOO4Oindex
            {
                szTableName = "PTPSTHIS",
                siIdxId = 1,
                szName = "PTPSTHIS_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10L,
                siColIdxId = new short[] { 3 }
            });
            // Unique primary key on column 1, Id.
            list.Add(new stHdrOO4Oindex
            {
                szTableName = "PTPSTHIS",
                siIdxId = 2,
                szName = "PTPSTHIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10L,
                siColIdxId = new short[] { 1 }
            });
            // Non-unique index on column 2, PtPerSt.
            list.Add(new stHdrOO4Oindex
            {
                szTableName = "PTPSTHIS",
                siIdxId = 3,
                szName = "PTPSTHIS_PTPERST",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10L,
                siColIdxId = new short[] { 2 }
            });
            // Set before the header is created, so pIndex is not null.
            this.PTPSTHIS_idx = list;
            // lRecSize 178 is Audit's lEndPos 176 plus 2. lBufSize 274 is an independent literal,
            // 96 bytes larger.
            this.PTPSTHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "PTPSTHIS",
                siNumCol = 18,
                lRecSize = 178L,
                lBufSize = 274L,
                pColumn = this.PTPSTHIS_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = this.PTPSTHIS_idx
            };
        }
    }

    /// <summary>
    /// Describes PTRACE: four columns and a single index that is both primary and unique and spans
    /// two columns.
    /// </summary>
    public class PTRACE
    {
        /// <summary>
        /// Columns Patient, Race, Deleted and Audit, starting at offsets 0, 10, 19 and 29.
        /// </summary>
        public List<stHdrOO4Ocol> PTRACE_col { get; set; }
        /// <summary>
        /// Holds exactly one index, so the header's siPrimaryIdx is 0.
        /// </summary>
        public List<stHdrOO4Oindex> PTRACE_idx { get; set; }
        public stHdrOO4Otbl PTRACE_tab { get; set; }

        /// <summary>
        /// Returns the header stored in PTRACE_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTRACE_tab;
        }

        /// <summary>
        /// Builds the columns, the single index, then the header.
        /// </summary>
        public PTRACE()
        {
            this.PTRACE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Race is type 96 with lPrec 6, so its lMaxLen is 7 and it ends at 17. Deleted
                    // therefore starts at 19 rather than 20, and Audit at 29.
                    siColId = 1,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Race",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 10L,
                    lEndPos = 17L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 19L,
                    lEndPos = 27L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 29L,
                    lEndPos = 37L,
                    lMaxLen = 8L
                }
            };
            // Only one index is added, and it is the primary one.
            List<stHdrOO4Oindex> list = new List<stHdrOO4Oindex>();
            // Composite unique primary key on Patient and Race, so a Patient and Race pair
            // identifies a row. lKeyLen 19 is three more than the lPrec sum of 10 + 6, the same
            // gap as PTPRODH_PTPRODKEY.
            list.Add(new stHdrOO4Oindex
            {
                szTableName = "PTRACE",
                siIdxId = 1,
                szName = "PTRACE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 19L,
                siColIdxId = new short[] { 1, 2 }
            });
            // Assigned before the header, so pIndex captures this list.
            this.PTRACE_idx = list;
            // siPrimaryIdx 0 is the list position of PTRACE_PRIMARY. lRecSize 39 is Audit's end of
            // 37 plus 2, and lBufSize 50 is a separate literal.
            this.PTRACE_tab = new stHdrOO4Otbl
            {
                szTableName = "PTRACE",
                siNumCol = 4,
                lRecSize = 39L,
                lBufSize = 50L,
                pColumn = this.PTRACE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.PTRACE_idx
            };
        }
    }

    /// <summary>
    /// Describes PTRACEH: the PTRACE columns preceded by a PtRaceH column, which alone forms the
    /// primary key.
    /// </summary>
    public class PTRACEH
    {
        /// <summary>
        /// PtRaceH comes first at offset 0, so Patient, Race, Deleted and Audit each sit 10 bytes
        /// later than in PTRACE.
        /// </summary>
        public List<stHdrOO4Ocol> PTRACEH_col { get; set; }
        /// <summary>
        /// One index, the primary.
        /// </summary>
        public List<stHdrOO4Oindex> PTRACEH_idx { get; set; }
        /// <summary>
        /// Header tying the five columns and the one index together.
        /// </summary>
        public stHdrOO4Otbl PTRACEH_tab { get; set; }

        /// <summary>
        /// Returns the header built by the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTRACEH_tab;
        }

        /// <summary>
        /// Columns, then the index list, then the header, so the header gets non-null lists.
        /// </summary>
        public PTRACEH()
        {
            this.PTRACEH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Offsets are 0..8, Patient 10..18, Race 20..27 (7 bytes), Deleted 29..37 and
                    // Audit 39..47. The header's lRecSize 49 follows from 47 + 2.
                    siColId = 1,
                    szName = "PtRaceH",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 10L,
                    lEndPos = 18L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Race",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 20L,
                    lEndPos = 27L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 29L,
                    lEndPos = 37L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 39L,
                    lEndPos = 47L,
                    lMaxLen = 8L
                }
            };
            List<stHdrOO4Oindex> list = new List<stHdrOO4Oindex>();
            // Unique primary key on column 1, PtRaceH, alone. Unlike PTRACE, Patient and Race
            // carry no index here.
            list.Add(new stHdrOO4Oindex
            {
                szTableName = "PTRACEH",
                siIdxId = 1,
                szName = "PTRACEH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10L,
                siColIdxId = new short[] { 1 }
            });
            // Must precede the header's construction.
            this.PTRACEH_idx = list;
            // siPrimaryIdx 0 matches the primary's list position. lBufSize 66 is a separate
            // literal, 17 bytes above lRecSize.
            this.PTRACEH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTRACEH",
                siNumCol = 5,
                lRecSize = 49L,
                lBufSize = 66L,
                pColumn = this.PTRACEH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.PTRACEH_idx
            };
        }
    }

    /// <summary>
    /// Describes PTRCGRIH: five type 2 columns, a primary key on PtRcGrIH and a second, non-unique
    /// two-column key.
    /// </summary>
    public class PTRCGRIH
    {
        /// <summary>
        /// Every column is type 2 with lMaxLen 8, so each starts 10 bytes after the previous one:
        /// 0, 10, 20, 30, 40.
        /// </summary>
        public List<stHdrOO4Ocol> PTRCGRIH_col { get; set; }
        /// <summary>
        /// Two indexes, primary first.
        /// </summary>
        public List<stHdrOO4Oindex> PTRCGRIH_idx { get; set; }
        public stHdrOO4Otbl PTRCGRIH_tab { get; set; }

        /// <summary>
        /// Returns the header built below.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTRCGRIH_tab;
        }

        /// <summary>
        /// Same build order: columns, indexes, header.
        /// </summary>
        public PTRCGRIH()
        {
            this.PTRCGRIH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Column 1, PtRcGrIH, is the primary key column. PtRcGrp and PtRecall, columns
                    // 2 and 3, form the secondary key.
                    siColId = 1,
                    szName = "PtRcGrIH",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "PtRcGrp",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 10L,
                    lEndPos = 18L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "PtRecall",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 20L,
                    lEndPos = 28L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 30L,
                    lEndPos = 38L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 40L,
                    lEndPos = 48L,
                    lMaxLen = 8L
                }
            };
            // The primary index is added first here, so siPrimaryIdx is 0, unlike PTPRODH and
            // PTPSTHIS.
            List<stHdrOO4Oindex> list = new List<stHdrOO4Oindex>();
            // Unique primary key on column 1.
            list.Add(new stHdrOO4Oindex
            {
                szTableName = "PTRCGRIH",
                siIdxId = 1,
                szName = "PTRCGRIH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10L,
                siColIdxId = new short[] { 1 }
            });
            // Non-unique key over columns 2 and 3, PtRcGrp and PtRecall. Both are type 2 with
            // lPrec 10, so lKeyLen 20 is exactly the lPrec sum.
            list.Add(new stHdrOO4Oindex
            {
                szTableName = "PTRCGRIH",
                siIdxId = 2,
                szName = "PTRCGRIH_PTRCGRPKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20L,
                siColIdxId = new short[] { 2, 3 }
            });
            // Set before the header so pIndex is populated.
            this.PTRCGRIH_idx = list;
            // lRecSize 50 is Audit's end of 48 plus 2. lBufSize 74 is a literal, and siNumIdx 2
            // matches the two entries.
            this.PTRCGRIH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTRCGRIH",
                siNumCol = 5,
                lRecSize = 50L,
                lBufSize = 74L,
                pColumn = this.PTRCGRIH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = this.PTRCGRIH_idx
            };
        }
    }

    /// <summary>
    /// Describes PTRCGRP: five type 2 columns with the same offsets and sizes as PTRCGRIH, but a
    /// single primary index.
    /// </summary>
    public class PTRCGRP
    {
        /// <summary>
        /// Same 0/10/20/30/40 layout as PTRCGRIH, with Patient and RcGroup as columns 2 and 3.
        /// </summary>
        public List<stHdrOO4Ocol> PTRCGRP_col { get; set; }
        /// <summary>
        /// Single-entry index list.
        /// </summary>
        public List<stHdrOO4Oindex> PTRCGRP_idx { get; set; }
        public stHdrOO4Otbl PTRCGRP_tab { get; set; }

        /// <summary>
        /// Returns the constructed header.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTRCGRP_tab;
        }

        /// <summary>
        /// Columns, index, then header.
        /// </summary>
        public PTRCGRP()
        {
            this.PTRCGRP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Column 1, PtRcGrp, is the key column. Its value is what PTRCGRIH and
                    // PTRCGRPH reference through their own PtRcGrp columns by name.
                    siColId = 1,
                    szName = "PtRcGrp",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 10L,
                    lEndPos = 18L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "RcGroup",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 20L,
                    lEndPos = 28L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 30L,
                    lEndPos = 38L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 40L,
                    lEndPos = 48L,
                    lMaxLen = 8L
                }
            };
            List<stHdrOO4Oindex> list = new List<stHdrOO4Oindex>();
            // Unique primary key on PtRcGrp, the table's only index.
            list.Add(new stHdrOO4Oindex
            {
                szTableName = "PTRCGRP",
                siIdxId = 1,
                szName = "PTRCGRP_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10L,
                siColIdxId = new short[] { 1 }
            });
            // Assigned ahead of the header so pIndex is not null.
            this.PTRCGRP_idx = list;
            // lRecSize 50 and lBufSize 74 are the same as in PTRCGRIH, although this table has one
            // index instead of two, so lBufSize does not track the index count.
            this.PTRCGRP_tab = new stHdrOO4Otbl
            {
                szTableName = "PTRCGRP",
                siNumCol = 5,
                lRecSize = 50L,
                lBufSize = 74L,
                pColumn = this.PTRCGRP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.PTRCGRP_idx
            };
        }
    }

    /// <summary>
    /// Describes PTRCGRPH: PTRCGRP's columns preceded by a PtRcGrpH column, with a primary key and
    /// a non-unique two-column key.
    /// </summary>
    public class PTRCGRPH
    {
        /// <summary>
        /// Six columns, one more than PTRCGRP, shifting every offset by 10.
        /// </summary>
        public List<stHdrOO4Ocol> PTRCGRPH_col { get; set; }
        /// <summary>
        /// Two indexes, primary first.
        /// </summary>
        public List<stHdrOO4Oindex> PTRCGRPH_idx { get; set; }
        public stHdrOO4Otbl PTRCGRPH_tab { get; set; }

        /// <summary>
        /// Returns the header built by the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTRCGRPH_tab;
        }

        /// <summary>
        /// Columns, indexes, then the header that references both lists.
        /// </summary>
        public PTRCGRPH()
        {
            this.PTRCGRPH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Six type 2 columns at 10-byte steps from 0 through 50, so the last ends at
                    // 58 and lRecSize is 60.
                    siColId = 1,
                    szName = "PtRcGrpH",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "PtRcGrp",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 10L,
                    lEndPos = 18L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 20L,
                    lEndPos = 28L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "RcGroup",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 30L,
                    lEndPos = 38L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 40L,
                    lEndPos = 48L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 50L,
                    lEndPos = 58L,
                    lMaxLen = 8L
                }
            };
            // Primary index goes in first, so siPrimaryIdx is 0.
            List<stHdrOO4Oindex> list = new List<stHdrOO4Oindex>();
            // Unique primary key on column 1, PtRcGrpH.
            list.Add(new stHdrOO4Oindex
            {
                szTableName = "PTRCGRPH",
                siIdxId = 1,
                szName = "PTRCGRPH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10L,
                siColIdxId = new short[] { 1 }
            });
            // Named like the PTRCGRIH key, but column numbers are per table, so columns 2 and 3
            // here are PtRcGrp and Patient. lKeyLen 20 is the sum of their lPrec values.
            list.Add(new stHdrOO4Oindex
            {
                szTableName = "PTRCGRPH",
                siIdxId = 2,
                szName = "PTRCGRPH_PTRCGRPKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20L,
                siColIdxId = new short[] { 2, 3 }
            });
            // Must be set before the header is created.
            this.PTRCGRPH_idx = list;
            // lRecSize 60 is Audit's end of 58 plus 2. lBufSize 90 is a separate literal, 30 bytes
            // larger.
            this.PTRCGRPH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTRCGRPH",
                siNumCol = 6,
                lRecSize = 60L,
                lBufSize = 90L,
                pColumn = this.PTRCGRPH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = this.PTRCGRPH_idx
            };
        }
    }
}
