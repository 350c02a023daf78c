/*
 * Describes six tables as in-memory definition objects. Each class's constructor builds a list of
 * column descriptors, then a list of index descriptors, then a table descriptor that takes both
 * lists along with column counts, index counts and record sizes. Nothing is read or computed at
 * run time: every offset, length and count is a literal, so the figures stay consistent only if
 * they are edited together by hand. Within each table the first column starts at 0, each column
 * starts two bytes after the previous one ends, each record size is the last column's end plus
 * two, and each index key length is the sum over its columns of maximum length plus two. A caller
 * constructs a class and reads the result through GetTableDefn or the three public properties.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// Holds the CLAIM table's definition: 19 columns, six indexes, and the table descriptor that
    /// combines them, all filled in by the constructor.
    /// </summary>
    public class CLAIM
    {
        /// <summary>
        /// Columns in siColId order, 1 to 19. Index entries refer to columns by these siColId
        /// numbers, not by list position, so renumbering a column means updating every siColIdxId
        /// that names it.
        /// </summary>
        public List<stHdrOO4Ocol> CLAIM_col { get; set; }
        /// <summary>
        /// Indexes in siIdxId order, which follows the alphabetical order of their names. Because
        /// of that ordering the primary index is not first, and its zero-based position in this
        /// list is what siPrimaryIdx records.
        /// </summary>
        public List<stHdrOO4Oindex> CLAIM_idx { get; set; }
        /// <summary>
        /// Table descriptor, built last in the constructor because it takes CLAIM_col and CLAIM_idx
        /// as its pColumn and pIndex.
        /// </summary>
        public stHdrOO4Otbl CLAIM_tab { get; set; }

        /// <summary>
        /// Returns CLAIM_tab as the constructor left it, unless a caller has since assigned the
        /// public property; no figures are recomputed here.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CLAIM_tab;
        }

        /// <summary>
        /// Builds the columns, then the indexes, then the descriptor. The descriptor's counts and
        /// sizes are literals, so adding or removing a column or index means editing siNumCol,
        /// siNumIdx, lRecSize and possibly siPrimaryIdx by hand.
        /// </summary>
        public CLAIM()
        {
            // Each column spans lBegPos to lEndPos, with lMaxLen equal to their difference, and
            // the next column starts two bytes later. For example, Insurance runs from 70 to 77
            // (length 7), so Doctor begins at 79 and ends at 90 (length 11). Columns of siType 2
            // and 12 always have length 8 here, while siType 1 and 96 columns have length lPrec
            // plus one; ControlNumber, with lPrec 50, has lMaxLen 51.
            CLAIM_col = new List<stHdrOO4Ocol>()
                {
                    new stHdrOO4Ocol(){siColId = 1, szName = "Type", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                    new stHdrOO4Ocol(){siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                    new stHdrOO4Ocol(){siColId = 3, szName = "InsNumber", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                    new stHdrOO4Ocol(){siColId = 4, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                    new stHdrOO4Ocol(){siColId = 5, szName = "Status", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                    new stHdrOO4Ocol(){siColId = 6, szName = "Date", siType = 12, lPrec = 1, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
                    new stHdrOO4Ocol(){siColId = 7, szName = "FormType", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8},
                    new stHdrOO4Ocol(){siColId = 8, szName = "Insurance", siType = 96, lPrec = 6, lBegPos = 70, lEndPos = 77, lMaxLen = 7},
                    new stHdrOO4Ocol(){siColId = 9, szName = "Doctor", siType = 96, lPrec = 10, lBegPos = 79, lEndPos = 90, lMaxLen = 11},
                    new stHdrOO4Ocol(){siColId = 10, szName = "HeldType", siType = 2, lPrec = 5, lBegPos = 92, lEndPos = 100, lMaxLen = 8},
                    new stHdrOO4Ocol(){siColId = 11, szName = "BUFFER", siType = 112, lPrec = 1, lBegPos = 102, lEndPos = 586, lMaxLen = 484},
                    new stHdrOO4Ocol(){siColId = 12, szName = "Practice", siType = 2, lPrec = 5, lBegPos = 588, lEndPos = 596, lMaxLen = 8},
                    new stHdrOO4Ocol(){siColId = 13, szName = "ControlNumber", siType = 1, lPrec = 50, lBegPos = 598, lEndPos = 649, lMaxLen = 51},
                    new stHdrOO4Ocol(){siColId = 14, szName = "IsVoid", siType = 2, lPrec = 5, lBegPos = 651, lEndPos = 659, lMaxLen = 8},
                    new stHdrOO4Ocol(){siColId = 15, szName = "SubmitterClmId", siType = 1, lPrec = 38, lBegPos = 661, lEndPos = 700, lMaxLen = 39},
                    new stHdrOO4Ocol(){siColId = 16, szName = "EDI", siType = 1, lPrec = 15, lBegPos = 702, lEndPos = 718, lMaxLen = 16},
                    new stHdrOO4Ocol(){siColId = 17, szName = "Claim", siType = 2, lPrec = 10, lBegPos = 720, lEndPos = 728, lMaxLen = 8},
                    new stHdrOO4Ocol(){siColId = 18, szName = "EDIStatus", siType = 2, lPrec = 5, lBegPos = 730, lEndPos = 738, lMaxLen = 8},
                    new stHdrOO4Ocol(){siColId = 19, szName = "Facility", siType = 96, lPrec = 6, lBegPos = 740, lEndPos = 747, lMaxLen = 7}
                };

            // Each index names its key columns in siColIdxId by siColId, and siFldsInKey equals
            // the number of entries there. lKeyLen is the sum over those columns of lMaxLen plus
            // two.
            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();

            // Non-unique single-column key on Date (siColId 6, length 8), giving lKeyLen 8 + 2 =
            // 10.
            indexes.Add(new stHdrOO4Oindex()
            {
                szTableName = "CLAIM",
                siIdxId = 1,
                szName = "CLAIM_DATEKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 6 }
            });

            // Two-column key on FormType (length 8) followed by Insurance (length 7), so lKeyLen
            // is (8 + 2) + (7 + 2) = 19.
            indexes.Add(new stHdrOO4Oindex()
            {
                szTableName = "CLAIM",
                siIdxId = 2,
                szName = "CLAIM_FORMINS",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId = new short[] { 7, 8 }
            });

            // Starts with the same FormType column as CLAIM_FORMINS but pairs it with Practice
            // (siColId 12, length 8), so lKeyLen is 10 + 10 = 20.
            indexes.Add(new stHdrOO4Oindex()
            {
                szTableName = "CLAIM",
                siIdxId = 3,
                szName = "CLAIM_FORMPRAC",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 7, 12 }
            });

            // Non-unique key on Patient (siColId 4) alone, so lKeyLen is 8 + 2 = 10.
            indexes.Add(new stHdrOO4Oindex()
            {
                szTableName = "CLAIM",
                siIdxId = 4,
                szName = "CLAIM_PATIENTKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 4 }
            });

            // The only CLAIM index with siPrimary and siUnique set. Its three columns, Type, Id
            // and InsNumber, are each eight bytes, giving lKeyLen 3 × 10 = 30. As the fifth list
            // entry it sits at zero-based position 4, which is the value siPrimaryIdx uses below.
            indexes.Add(new stHdrOO4Oindex()
            {
                szTableName = "CLAIM",
                siIdxId = 5,
                szName = "CLAIM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[] { 1, 2, 3 }
            });

            // Key on SubmitterClmId, the longest indexed column in this table at lMaxLen 39, so
            // lKeyLen is 39 + 2 = 41.
            indexes.Add(new stHdrOO4Oindex()
            {
                szTableName = "CLAIM",
                siIdxId = 6,
                szName = "CLAIM_SUBMITTERCLMID",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 41,
                siColIdxId = new short[] { 15 }
            });

            CLAIM_idx = indexes;

            // siNumCol and siNumIdx repeat the list counts, 19 and 6. lRecSize 749 is Facility's
            // lEndPos of 747 plus the same two-byte gap that separates columns. lBufSize is a
            // separate literal that does not follow from the column offsets.
            CLAIM_tab = new stHdrOO4Otbl()
            {
                szTableName = "CLAIM",
                siNumCol = 19,
                lRecSize = 749,
                lBufSize = 830,
                pColumn = CLAIM_col,
                siNumIdx = 6,
                siPrimaryIdx = 4,
                pIndex = CLAIM_idx
            };
        }
    }

    /// <summary>
    /// Definition of the CLAIMATT table: seven columns and two indexes, built in the same order as
    /// CLAIM.
    /// </summary>
    public class CLAIMATT
    {
        public List<stHdrOO4Ocol> CLAIMATT_col { get; set; }
        public List<stHdrOO4Oindex> CLAIMATT_idx { get; set; }

        public stHdrOO4Otbl CLAIMATT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CLAIMATT_tab;
        }

        public CLAIMATT()
        {
            // Seven columns laid out from offset 0. NEAFacId and NEANumber are siType 1, so their
            // lengths are lPrec plus one, 9 and 21, and NEANumber ends at 82.
            CLAIMATT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol(){siColId = 1, szName = "Type", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 3, szName = "InsNumber", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 4, szName = "InstanceId", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 5, szName = "AttachStatus", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 6, szName = "NEAFacId", siType = 1, lPrec = 8, lBegPos = 50, lEndPos = 59, lMaxLen = 9},
                new stHdrOO4Ocol(){siColId = 7, szName = "NEANumber", siType = 1, lPrec = 20, lBegPos = 61, lEndPos = 82, lMaxLen = 21}
            };

            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();

            // Key on AttachStatus (length 8) and NEAFacId (length 9), so lKeyLen is (8 + 2) + (9 +
            // 2) = 21.
            indexes.Add(new stHdrOO4Oindex()
            {
                szTableName = "CLAIMATT",
                siIdxId = 1,
                szName = "CLAIMATT_ATTACHSTATUS",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 21,
                siColIdxId = new short[] { 5, 6 }
            });

            // Four-column unique primary key with every column eight bytes long, so lKeyLen is 4 ×
            // 10 = 40. It is second in the list, hence siPrimaryIdx 1 below.
            indexes.Add(new stHdrOO4Oindex()
            {
                szTableName = "CLAIMATT",
                siIdxId = 2,
                szName = "CLAIMATT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 4,
                lKeyLen = 40,
                siColIdxId = new short[] { 1, 2, 3, 4 }
            });

            CLAIMATT_idx = indexes;

            // lRecSize 84 is NEANumber's end at 82 plus two.
            CLAIMATT_tab = new stHdrOO4Otbl()
            {
                szTableName = "CLAIMATT",
                siNumCol = 7,
                lRecSize = 84,
                lBufSize = 110,
                pColumn = CLAIMATT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CLAIMATT_idx
            };
        }
    }

    /// <summary>
    /// Definition of the CLAIMCAH table: nine columns with a single index.
    /// </summary>
    public class CLAIMCAH
    {
        public List<stHdrOO4Ocol> CLAIMCAH_col { get; set; }
        public List<stHdrOO4Oindex> CLAIMCAH_idx { get; set; }
        public stHdrOO4Otbl CLAIMCAH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CLAIMCAH_tab;
        }

        public CLAIMCAH()
        {
            // Amount has lPrec 0 yet, like every siType 2 column here, keeps lMaxLen 8. CAReason
            // and GroupCode are siType 96 with lPrec 6 and length 7.
            CLAIMCAH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol(){siColId = 1, szName = "ClaimCAH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 2, szName = "ClaimCAS", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 3, szName = "ClaimEOB", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 5, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 6, szName = "CAReason", siType = 96, lPrec = 6, lBegPos = 50, lEndPos = 57, lMaxLen = 7},
                new stHdrOO4Ocol(){siColId = 7, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 59, lEndPos = 67, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 69, lEndPos = 77, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 9, szName = "GroupCode", siType = 96, lPrec = 6, lBegPos = 79, lEndPos = 86, lMaxLen = 7}
            };

            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();

            // The only index, so the primary key sits at position 0. It covers ClaimCAH alone,
            // giving lKeyLen 8 + 2 = 10.
            indexes.Add(new stHdrOO4Oindex()
            {
                szTableName = "CLAIMCAH",
                siIdxId = 1,
                szName = "CLAIMCAH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            CLAIMCAH_idx = indexes;

            // siPrimaryIdx is 0 because the list holds just one index, and lRecSize 88 follows
            // from GroupCode ending at 86.
            CLAIMCAH_tab = new stHdrOO4Otbl()
            {
                szTableName = "CLAIMCAH",
                siNumCol = 9,
                lRecSize = 88,
                lBufSize = 126,
                pColumn = CLAIMCAH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLAIMCAH_idx
            };
        }
    }

    /// <summary>
    /// Definition of CLAIMCAS. Its columns are CLAIMCAH's columns 2 to 9 with the same types and
    /// precisions, so every offset sits ten bytes earlier; for example, CAReason runs from 40 to 47
    /// here instead of 50 to 57.
    /// </summary>
    public class CLAIMCAS
    {
        public List<stHdrOO4Ocol> CLAIMCAS_col { get; set; }
        public List<stHdrOO4Oindex> CLAIMCAS_idx { get; set; }
        public stHdrOO4Otbl CLAIMCAS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CLAIMCAS_tab;
        }

        public CLAIMCAS()
        {
            CLAIMCAS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol(){siColId = 1, szName = "ClaimCAS", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 2, szName = "ClaimEOB", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 4, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 5, szName = "CAReason", siType = 96, lPrec = 6, lBegPos = 40, lEndPos = 47, lMaxLen = 7},
                new stHdrOO4Ocol(){siColId = 6, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 49, lEndPos = 57, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 59, lEndPos = 67, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 8, szName = "GroupCode", siType = 96, lPrec = 6, lBegPos = 69, lEndPos = 76, lMaxLen = 7}
            };

            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();

            // Non-unique key on ClaimEOB (siColId 2). Its name sorts before CLAIMCAS_PRIMARY, so
            // the primary index comes second.
            indexes.Add(new stHdrOO4Oindex()
            {
                szTableName = "CLAIMCAS",
                siIdxId = 1,
                szName = "CLAIMCAS_CLAIMEOB",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });

            // Unique primary key on ClaimCAS alone, with lKeyLen 8 + 2 = 10.
            indexes.Add(new stHdrOO4Oindex()
            {
                szTableName = "CLAIMCAS",
                siIdxId = 2,
                szName = "CLAIMCAS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            CLAIMCAS_idx = indexes;

            // lRecSize 78 is GroupCode's end at 76 plus two. That is ten less than CLAIMCAH's 88,
            // because one eight-byte column and its gap were dropped.
            CLAIMCAS_tab = new stHdrOO4Otbl()
            {
                szTableName = "CLAIMCAS",
                siNumCol = 8,
                lRecSize = 78,
                lBufSize = 110,
                pColumn = CLAIMCAS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CLAIMCAS_idx
            };
        }
    }

    /// <summary>
    /// Definition of CLAIMEIT: seven columns, all eight bytes long, with two indexes.
    /// </summary>
    public class CLAIMEIT
    {
        public List<stHdrOO4Ocol> CLAIMEIT_col { get; set; }
        public List<stHdrOO4Oindex> CLAIMEIT_idx { get; set; }
        public stHdrOO4Otbl CLAIMEIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CLAIMEIT_tab;
        }

        public CLAIMEIT()
        {
            // With every column eight bytes long and separated by two-byte gaps, column n begins
            // at 10 × (n − 1). AdjudicationDate, the seventh, therefore starts at 60 and ends at
            // 68.
            CLAIMEIT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol(){siColId = 1, szName = "ClaimEIt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 2, szName = "ClaimEOB", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 3, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 4, szName = "Deductible", siType = 2, lPrec = 0, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 5, szName = "CoPay", siType = 2, lPrec = 0, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 6, szName = "CoIns", siType = 2, lPrec = 0, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 7, szName = "AdjudicationDate", siType = 12, lPrec = 1, lBegPos = 60, lEndPos = 68, lMaxLen = 8}
            };

            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();

            // Same shape as CLAIMCAS_CLAIMEOB: a non-unique key on ClaimEOB at siColId 2, with
            // lKeyLen 10.
            indexes.Add(new stHdrOO4Oindex()
            {
                szTableName = "CLAIMEIT",
                siIdxId = 1,
                szName = "CLAIMEIT_CLAIMEOB",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });

            // Unique primary key on ClaimEIt, the first column. It is second in name order, which
            // is why siPrimaryIdx is 1.
            indexes.Add(new stHdrOO4Oindex()
            {
                szTableName = "CLAIMEIT",
                siIdxId = 2,
                szName = "CLAIMEIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            CLAIMEIT_idx = indexes;

            // lRecSize 70 is AdjudicationDate's end at 68 plus two.
            CLAIMEIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "CLAIMEIT",
                siNumCol = 7,
                lRecSize = 70,
                lBufSize = 106,
                pColumn = CLAIMEIT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CLAIMEIT_idx
            };
        }
    }

    /// <summary>
    /// Definition of CLAIMEOB: six columns, with a primary key on ClaimEOB and a second index on
    /// Id.
    /// </summary>
    public class CLAIMEOB
    {
        public List<stHdrOO4Ocol> CLAIMEOB_col { get; set; }
        public List<stHdrOO4Oindex> CLAIMEOB_idx { get; set; }
        public stHdrOO4Otbl CLAIMEOB_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CLAIMEOB_tab;
        }

        public CLAIMEOB()
        {
            // EOBNumber is the only column longer than eight bytes (siType 1, lPrec 20, length
            // 21). It shifts every later column, so CreateAudit starts at 51 + 2 = 53 instead of
            // following the ten-byte step.
            CLAIMEOB_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol(){siColId = 1, szName = "ClaimEOB", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 3, szName = "InsNumber", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 4, szName = "EOBNumber", siType = 1, lPrec = 20, lBegPos = 30, lEndPos = 51, lMaxLen = 21},
                new stHdrOO4Ocol(){siColId = 5, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 6, szName = "Type", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8}
            };

            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();

            // Non-unique key on Id (siColId 2), with lKeyLen 8 + 2 = 10.
            indexes.Add(new stHdrOO4Oindex()
            {
                szTableName = "CLAIMEOB",
                siIdxId = 1,
                szName = "CLAIMEOB_ID",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });

            // Unique primary key on ClaimEOB alone. It is second in name order, which matches
            // siPrimaryIdx 1 below.
            indexes.Add(new stHdrOO4Oindex()
            {
                szTableName = "CLAIMEOB",
                siIdxId = 2,
                szName = "CLAIMEOB_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            CLAIMEOB_idx = indexes;

            // lRecSize 73 is Type's end at 71 plus two, and siNumCol 6 and siNumIdx 2 must match
            // the two lists above.
            CLAIMEOB_tab = new stHdrOO4Otbl()
            {
                szTableName = "CLAIMEOB",
                siNumCol = 6,
                lRecSize = 73,
                lBufSize = 98,
                pColumn = CLAIMEOB_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CLAIMEOB_idx
            };
        }
    }
}
