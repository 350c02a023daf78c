/*
 * Hard-codes the expected layout of eight tables as in-memory schema objects; nothing is read or
 * computed at run time. Each class's constructor fills a column list, an index list and a table
 * header that refers to both, and GetTableDefn hands back that header. Within a table, columns sit
 * back to back: each starts two past the previous lEndPos, lEndPos is lBegPos plus lMaxLen, and
 * lRecSize is the last lEndPos plus two. Index entries name columns by their 1-based siColId.
 * siPrimaryIdx gives the zero-based list position of the primary index, not its siIdxId.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// Fifteen columns and two indexes; all three pieces are public get/set properties, so callers
    /// can replace them after the constructor has built them.
    /// </summary>
    public class MTESTRES
    {
        /// <summary>
        /// Entries are in siColId order, and the byte positions climb in that same order.
        /// </summary>
        public List<stHdrOO4Ocol> MTESTRES_col { get; set; }
        public List<stHdrOO4Oindex> MTESTRES_idx { get; set; }
        public stHdrOO4Otbl MTESTRES_tab { get; set; }

        /// <summary>
        /// Returns the header property as it stands at call time; it is not rebuilt, so a caller
        /// that reassigned MTESTRES_tab gets the new value back.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return MTESTRES_tab;
        }

        public MTESTRES()
        {
            // For siType 1 and 96 columns lMaxLen is lPrec plus one, while siType 2 and 12 columns
            // always take 8. ResultValue: lPrec 255 gives lMaxLen 256, so it spans 70 to 326, and
            // ResultUnits then starts at 326 + 2 = 328.
            MTESTRES_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol {siColId = 1, szName = "MTestRes", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "MTestReq", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3, szName = "ResultNumber", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 4, szName = "LOINC", siType = 96, lPrec = 7, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 5, szName = "MTestLab", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 6, szName = "ObservationDateTime", siType = 12, lPrec = 1, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 7, szName = "AnalysisDateTime", siType = 12, lPrec = 1, lBegPos = 60, lEndPos = 68, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 8, szName = "ResultValue", siType = 1, lPrec = 255, lBegPos = 70, lEndPos = 326, lMaxLen = 256},
                new stHdrOO4Ocol {siColId = 9, szName = "ResultUnits", siType = 1, lPrec = 255, lBegPos = 328, lEndPos = 584, lMaxLen = 256},
                new stHdrOO4Ocol {siColId = 10, szName = "ReferenceRange", siType = 1, lPrec = 60, lBegPos = 586, lEndPos = 647, lMaxLen = 61},
                new stHdrOO4Ocol {siColId = 11, szName = "Abnormal", siType = 1, lPrec = 15, lBegPos = 649, lEndPos = 665, lMaxLen = 16},
                new stHdrOO4Ocol {siColId = 12, szName = "Status", siType = 1, lPrec = 15, lBegPos = 667, lEndPos = 683, lMaxLen = 16},
                new stHdrOO4Ocol {siColId = 13, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 685, lEndPos = 4686, lMaxLen = 4001},
                new stHdrOO4Ocol {siColId = 14, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4688, lEndPos = 4696, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 15, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4698, lEndPos = 4706, lMaxLen = 8}
            };

            // The first entry is a non-unique single-column index on column 2, MTestReq; the
            // primary index comes second in the list.
            MTESTRES_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex {szTableName = "MTESTRES", siIdxId = 1, szName = "MTESTRES_MTESTREQKEY",
                    siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {2}},
                new stHdrOO4Oindex {szTableName = "MTESTRES", siIdxId = 2, szName = "MTESTRES_PRIMARY",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}}
            };

            // lRecSize 4708 is Deleted's lEndPos 4706 plus two. siNumCol and siNumIdx repeat the
            // list counts and must change with the lists. siPrimaryIdx 1 selects the second list
            // entry, MTESTRES_PRIMARY, whose siIdxId is 2.
            MTESTRES_tab = new stHdrOO4Otbl
            {
                szTableName = "MTESTRES",
                siNumCol = 15,
                lRecSize = 4708,
                lBufSize = 4754,
                pColumn = MTESTRES_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = MTESTRES_idx
            };
        }
    }

    /// <summary>
    /// Same build pattern as MTESTRES, with nine columns and two indexes.
    /// </summary>
    public class MTESTSPM
    {
        public List<stHdrOO4Ocol> MTESTSPM_col { get; set; }
        public List<stHdrOO4Oindex> MTESTSPM_idx { get; set; }
        public stHdrOO4Otbl MTESTSPM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return MTESTSPM_tab;
        }

        public MTESTSPM()
        {
            // SpecimenType's lPrec of 15 gives lMaxLen 16, so it spans 40 to 56, and Condition
            // starts at 58.
            MTESTSPM_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol {siColId = 1, szName = "MTestSpm", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "MTestReq", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3, szName = "SpecimenNumber", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 4, szName = "CollectionDateTime", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 5, szName = "SpecimenType", siType = 1, lPrec = 15, lBegPos = 40, lEndPos = 56, lMaxLen = 16},
                new stHdrOO4Ocol {siColId = 6, szName = "Condition", siType = 1, lPrec = 255, lBegPos = 58, lEndPos = 314, lMaxLen = 256},
                new stHdrOO4Ocol {siColId = 7, szName = "RejectReason", siType = 1, lPrec = 255, lBegPos = 316, lEndPos = 572, lMaxLen = 256},
                new stHdrOO4Ocol {siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 574, lEndPos = 582, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 9, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 584, lEndPos = 592, lMaxLen = 8}
            };

            // MTESTSPM_MTESTORDKEY covers column 2, MTestReq, and is neither primary nor unique;
            // the primary entry again sits second.
            MTESTSPM_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex {szTableName = "MTESTSPM", siIdxId = 1, szName = "MTESTSPM_MTESTORDKEY",
                    siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {2}},
                new stHdrOO4Oindex {szTableName = "MTESTSPM", siIdxId = 2, szName = "MTESTSPM_PRIMARY",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}}
            };

            // lRecSize 594 is Deleted's lEndPos 592 plus two; siPrimaryIdx 1 points at the second
            // list entry, MTESTSPM_PRIMARY.
            MTESTSPM_tab = new stHdrOO4Otbl
            {
                szTableName = "MTESTSPM",
                siNumCol = 9,
                lRecSize = 594,
                lBufSize = 626,
                pColumn = MTESTSPM_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = MTESTSPM_idx
            };
        }
    }

    /// <summary>
    /// Seven siType 2 columns under a five-column composite primary key.
    /// </summary>
    public class MUATTEST
    {
        public List<stHdrOO4Ocol> MUATTEST_col { get; set; }
        public List<stHdrOO4Oindex> MUATTEST_idx { get; set; }
        public stHdrOO4Otbl MUATTEST_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return MUATTEST_tab;
        }

        public MUATTEST()
        {
            // Every column here has width 8, whether lPrec is 10 or 5, so positions step evenly by
            // 10 from 0 to 60.
            MUATTEST_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol {siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "Year", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3, szName = "Measure", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 4, szName = "Core", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 5, szName = "Attest", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 6, szName = "Exclusion", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 7, szName = "SubMeasure", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8}
            };

            // The key uses siColId 1, 2, 3, 4 and 7, skipping Attest (5) and Exclusion (6).
            // siFldsInKey 5 must equal the length of siColIdxId.
            MUATTEST_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex {szTableName = "MUATTEST", siIdxId = 1, szName = "MUATTEST_PK",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 5, lKeyLen = 50, siColIdxId = new short[] {1, 2, 3, 4, 7}}
            };

            // lRecSize 70 is SubMeasure's lEndPos 68 plus two; siPrimaryIdx 0 is the only index
            // entry.
            MUATTEST_tab = new stHdrOO4Otbl
            {
                szTableName = "MUATTEST",
                siNumCol = 7,
                lRecSize = 70,
                lBufSize = 106,
                pColumn = MUATTEST_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MUATTEST_idx
            };
        }
    }

    /// <summary>
    /// Same columns, key and sizes as MUATTEST; only the table and index names differ, so a layout
    /// change made to one class is not carried to the others.
    /// </summary>
    public class MUATTEST2
    {
        public List<stHdrOO4Ocol> MUATTEST2_col { get; set; }
        public List<stHdrOO4Oindex> MUATTEST2_idx { get; set; }
        public stHdrOO4Otbl MUATTEST2_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return MUATTEST2_tab;
        }

        public MUATTEST2()
        {
            MUATTEST2_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol {siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "Year", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3, szName = "Measure", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 4, szName = "Core", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 5, szName = "Attest", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 6, szName = "Exclusion", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 7, szName = "SubMeasure", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8}
            };

            // The composite key leaves out columns 5 and 6, as in MUATTEST.
            MUATTEST2_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex {szTableName = "MUATTEST2", siIdxId = 1, szName = "MUATTEST2_PK",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 5, lKeyLen = 50, siColIdxId = new short[] {1, 2, 3, 4, 7}}
            };

            // lRecSize 70 and lBufSize 106 match MUATTEST's values.
            MUATTEST2_tab = new stHdrOO4Otbl
            {
                szTableName = "MUATTEST2",
                siNumCol = 7,
                lRecSize = 70,
                lBufSize = 106,
                pColumn = MUATTEST2_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MUATTEST2_idx
            };
        }
    }

    /// <summary>
    /// A third copy of the MUATTEST layout under its own table and index names.
    /// </summary>
    public class MUATTEST3
    {
        public List<stHdrOO4Ocol> MUATTEST3_col { get; set; }
        public List<stHdrOO4Oindex> MUATTEST3_idx { get; set; }
        public stHdrOO4Otbl MUATTEST3_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return MUATTEST3_tab;
        }

        public MUATTEST3()
        {
            MUATTEST3_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol {siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "Year", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3, szName = "Measure", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 4, szName = "Core", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 5, szName = "Attest", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 6, szName = "Exclusion", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 7, szName = "SubMeasure", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8}
            };

            // Same five key columns, 1, 2, 3, 4 and 7, with lKeyLen 50.
            MUATTEST3_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex {szTableName = "MUATTEST3", siIdxId = 1, szName = "MUATTEST3_PK",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 5, lKeyLen = 50, siColIdxId = new short[] {1, 2, 3, 4, 7}}
            };

            // Header values match MUATTEST and MUATTEST2 except szTableName.
            MUATTEST3_tab = new stHdrOO4Otbl
            {
                szTableName = "MUATTEST3",
                siNumCol = 7,
                lRecSize = 70,
                lBufSize = 106,
                pColumn = MUATTEST3_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MUATTEST3_idx
            };
        }
    }

    /// <summary>
    /// Six columns with a single-column primary key on Id.
    /// </summary>
    public class MUAUDIT
    {
        public List<stHdrOO4Ocol> MUAUDIT_col { get; set; }
        public List<stHdrOO4Oindex> MUAUDIT_idx { get; set; }
        public stHdrOO4Otbl MUAUDIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return MUAUDIT_tab;
        }

        public MUAUDIT()
        {
            // The siType 0 column follows the lPrec plus one rule: AuditTimeStamp has lPrec 11 and
            // lMaxLen 12, so it spans 1179 to 1191. ApiParams, at lPrec 1000 and lMaxLen 1001,
            // runs from 176 to 1177.
            MUAUDIT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol {siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "PatientId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3, szName = "VendorName", siType = 1, lPrec = 100, lBegPos = 20, lEndPos = 121, lMaxLen = 101},
                new stHdrOO4Ocol {siColId = 4, szName = "MethodName", siType = 1, lPrec = 50, lBegPos = 123, lEndPos = 174, lMaxLen = 51},
                new stHdrOO4Ocol {siColId = 5, szName = "ApiParams", siType = 1, lPrec = 1000, lBegPos = 176, lEndPos = 1177, lMaxLen = 1001},
                new stHdrOO4Ocol {siColId = 6, szName = "AuditTimeStamp", siType = 0, lPrec = 11, lBegPos = 1179, lEndPos = 1191, lMaxLen = 12}
            };

            // Single-column primary key on siColId 1, Id.
            MUAUDIT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex {szTableName = "MUAUDIT", siIdxId = 1, szName = "MUAUDIT_PK",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}}
            };

            // lRecSize 1193 is AuditTimeStamp's lEndPos 1191 plus two.
            MUAUDIT_tab = new stHdrOO4Otbl
            {
                szTableName = "MUAUDIT",
                siNumCol = 6,
                lRecSize = 1193,
                lBufSize = 1206,
                pColumn = MUAUDIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MUAUDIT_idx
            };
        }
    }

    /// <summary>
    /// Three columns keyed on Id.
    /// </summary>
    public class MUSERTICKET
    {
        public List<stHdrOO4Ocol> MUSERTICKET_col { get; set; }
        public List<stHdrOO4Oindex> MUSERTICKET_idx { get; set; }
        public stHdrOO4Otbl MUSERTICKET_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return MUSERTICKET_tab;
        }

        public MUSERTICKET()
        {
            // Date is siType 12, so it takes 8 bytes, from 20 to 28, though its lPrec is 1.
            MUSERTICKET_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol {siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "User", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8}
            };

            // Primary key on siColId 1 only, with lKeyLen 10.
            MUSERTICKET_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex {szTableName = "MUSERTICKET", siIdxId = 1, szName = "MUSERTICKET_PK",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}}
            };

            // lRecSize 30 is Date's lEndPos 28 plus two.
            MUSERTICKET_tab = new stHdrOO4Otbl
            {
                szTableName = "MUSERTICKET",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = MUSERTICKET_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MUSERTICKET_idx
            };
        }
    }

    /// <summary>
    /// Three columns, with a primary key on a siType 96 column.
    /// </summary>
    public class NEEDCODE
    {
        public List<stHdrOO4Ocol> NEEDCODE_col { get; set; }
        public List<stHdrOO4Oindex> NEEDCODE_idx { get; set; }
        public stHdrOO4Otbl NEEDCODE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return NEEDCODE_tab;
        }

        public NEEDCODE()
        {
            // NeedCode has lPrec 6 and lMaxLen 7, so it spans 0 to 7. Description therefore starts
            // at 9 and ends at 9 + 31 = 40, and Inactive spans 42 to 50.
            NEEDCODE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol {siColId = 1, szName = "NeedCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
                new stHdrOO4Ocol {siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31},
                new stHdrOO4Ocol {siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8}
            };

            // lKeyLen is 9 here, while the single-column keys over siType 2 columns elsewhere use
            // 10.
            NEEDCODE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex {szTableName = "NEEDCODE", siIdxId = 1, szName = "NEEDCODE_PRIMARY",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] {1}}
            };

            // lRecSize 52 is Inactive's lEndPos 50 plus two; siPrimaryIdx 0 selects
            // NEEDCODE_PRIMARY, the only entry.
            NEEDCODE_tab = new stHdrOO4Otbl
            {
                szTableName = "NEEDCODE",
                siNumCol = 3,
                lRecSize = 52,
                lBufSize = 58,
                pColumn = NEEDCODE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = NEEDCODE_idx
            };
        }
    }
}
