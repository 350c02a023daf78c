/*
 * Builds fixed, in-memory descriptions of eight tables: their columns, their indexes and a table
 * header that ties the two together. Each class fills its lists and header once, in its
 * constructor, from literal values, and GetTableDefn hands back that header. Within each column
 * list the byte offsets run in order: every column begins two bytes after the previous one ends,
 * and the record size is two bytes past the last column's end. The header's pColumn and pIndex
 * hold the same list objects as the class's own properties, so changing an item through either one
 * shows up in both.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {
    /// <summary>
    /// Describes the MTESTRES table: 15 columns and two indexes, with the primary index stored
    /// second in the list.
    /// </summary>
    public class MTESTRES {
        /// <summary>
        /// Column descriptors in siColId order; the index entries below refer to columns by these
        /// 1-based siColId values.
        /// </summary>
        public List<stHdrOO4Ocol> MTESTRES_col { get; set; }
        /// <summary>
        /// Index descriptors; the header's siPrimaryIdx is a zero-based position in this list.
        /// </summary>
        public List<stHdrOO4Oindex> MTESTRES_idx { get; set; }
        /// <summary>
        /// Header that combines the column and index lists with the counts and sizes; callers read
        /// the table through it.
        /// </summary>
        public stHdrOO4Otbl MTESTRES_tab { get; set; }
        /// <summary>
        /// Returns the header built in the constructor, as the same object rather than a copy, so
        /// callers that change it also change this instance.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return MTESTRES_tab; }
        /// <summary>
        /// The lists must be built before the header, because the header's initializer reads
        /// MTESTRES_col and MTESTRES_idx; if the order were swapped, pColumn and pIndex would be
        /// null.
        /// </summary>
        public MTESTRES() {
            // Offsets chain by a two-byte step: ResultValue ends at 326, so ResultUnits starts at
            // 328. For the text columns here, lMaxLen is lPrec + 1 and lEndPos is lBegPos +
            // lMaxLen, for example 70 + 256 = 326. Every column with siType 2 has lMaxLen 8,
            // whether its lPrec is 10 or 5.
            MTESTRES_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol { siColId = 1, szName = "MTestRes", siType =  2, lPrec = 10, lBegPos =      0, lEndPos =  8, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 2, szName = "MTestReq", siType =  2, lPrec = 10, lBegPos =     10, lEndPos = 18, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 3, szName = "ResultNumber", siType =  2, lPrec =  5, lBegPos =     20, lEndPos = 28, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 4, szName = "LOINC", siType = 96, lPrec =  7, lBegPos =     30, lEndPos = 38, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 5, szName = "MTestLab", siType =  2, lPrec = 10, lBegPos =     40, lEndPos = 48, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 6, szName = "ObservationDateTime", siType = 12, lPrec =  1, lBegPos =     50, lEndPos = 58, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 7, szName = "AnalysisDateTime", siType = 12, lPrec =  1, lBegPos =     60, lEndPos = 68, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 8, szName = "ResultValue", siType =  1, lPrec = 255, lBegPos =     70, lEndPos = 326, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 9, szName = "ResultUnits", siType =  1, lPrec = 255, lBegPos =    328, lEndPos = 584, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 10, szName = "ReferenceRange", siType =  1, lPrec =  60, lBegPos =    586, lEndPos = 647, lMaxLen =  61 },
                new stHdrOO4Ocol { siColId = 11, szName = "Abnormal", siType =  1, lPrec =  15, lBegPos =    649, lEndPos = 665, lMaxLen =  16 },
                new stHdrOO4Ocol { siColId = 12, szName = "Status", siType =  1, lPrec =  15, lBegPos =    667, lEndPos = 683, lMaxLen =  16 },
                new stHdrOO4Ocol { siColId = 13, szName = "Note", siType =  1, lPrec = 4000, lBegPos =    685, lEndPos = 4686, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 14, szName = "Audit", siType =  2, lPrec = 10, lBegPos =   4688, lEndPos = 4696, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 15, szName = "Deleted", siType =  2, lPrec =  5, lBegPos =   4698, lEndPos = 4706, lMaxLen =  8 }
            };
            // The list is built in a local variable and assigned to the property only once it is
            // complete.
            List<stHdrOO4Oindex> eMTESTRES_idx = new List<stHdrOO4Oindex>();
            // Secondary, non-unique index on column 2 (MTestReq). Its lKeyLen of 10 matches the
            // space that column takes in the record: 18 − 10 + 2.
            eMTESTRES_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "MTESTRES", siIdxId = 1, szName = "MTESTRES_MTESTREQKEY", siPrimary = 0,
                siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 }
            });
            // The unique primary index is added second, so its zero-based position is 1. That is
            // why the header below sets siPrimaryIdx = 1, not 0.
            eMTESTRES_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "MTESTRES", siIdxId = 2, szName = "MTESTRES_PRIMARY", siPrimary = 1,
                siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }
            });
            // From here on, the property and the header's pIndex point to the same list.
            MTESTRES_idx = eMTESTRES_idx;
            // siNumCol and siNumIdx match the list counts (15 and 2). lRecSize 4708 is the last
            // lEndPos (4706) plus 2. Reassigning MTESTRES_col or MTESTRES_idx later does not
            // update pColumn or pIndex.
            MTESTRES_tab = new stHdrOO4Otbl
            {
                szTableName = "MTESTRES", siNumCol = 15, lRecSize = 4708, lBufSize = 4754, pColumn = MTESTRES_col,
                siNumIdx = 2, siPrimaryIdx = 1, pIndex = MTESTRES_idx
            };
        }
    }

    /// <summary>
    /// Describes MTESTSPM: nine columns, built the same way as MTESTRES, again with its primary
    /// index in second place.
    /// </summary>
    public class MTESTSPM {
        public List<stHdrOO4Ocol> MTESTSPM_col { get; set; }
        public List<stHdrOO4Oindex> MTESTSPM_idx { get; set; }
        public stHdrOO4Otbl MTESTSPM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return MTESTSPM_tab; }
        public MTESTSPM() {
            // The offsets follow the same two-byte chain. SpecimenType runs from 40 to 56 with
            // lMaxLen 16, which is lPrec 15 + 1.
            MTESTSPM_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol { siColId = 1, szName = "MTestSpm", siType =  2, lPrec = 10, lBegPos =       0, lEndPos =   8, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 2, szName = "MTestReq", siType =  2, lPrec = 10, lBegPos =      10, lEndPos =  18, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 3, szName = "SpecimenNumber", siType =  2, lPrec =  5, lBegPos =      20, lEndPos =  28, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 4, szName = "CollectionDateTime", siType = 12, lPrec =  1, lBegPos =      30, lEndPos =  38, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 5, szName = "SpecimenType", siType =  1, lPrec =  15, lBegPos =      40, lEndPos =  56, lMaxLen =  16 },
                new stHdrOO4Ocol { siColId = 6, szName = "Condition", siType =  1, lPrec = 255, lBegPos =      58, lEndPos = 314, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 7, szName = "RejectReason", siType =  1, lPrec = 255, lBegPos =     316, lEndPos = 572, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 8, szName = "Audit", siType =  2, lPrec = 10, lBegPos =     574, lEndPos = 582, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 9, szName = "Deleted", siType =  2, lPrec =  5, lBegPos =     584, lEndPos = 592, lMaxLen =  8 }
            };
            // Two indexes, with the non-unique one first, so the primary index ends up at position
            // 1.
            List<stHdrOO4Oindex> eMTESTSPM_idx = new List<stHdrOO4Oindex>();
            // Keys column 2 (MTestReq), whatever the index name says. lKeyLen is 10, which is 18 −
            // 10 + 2.
            eMTESTSPM_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "MTESTSPM", siIdxId = 1, szName = "MTESTSPM_MTESTORDKEY", siPrimary = 0,
                siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 }
            });
            // Primary index on column 1, at zero-based position 1.
            eMTESTSPM_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "MTESTSPM", siIdxId = 2, szName = "MTESTSPM_PRIMARY", siPrimary = 1,
                siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }
            });
            MTESTSPM_idx = eMTESTSPM_idx;
            // lRecSize 594 is the last lEndPos (592) plus 2. siPrimaryIdx 1 points at
            // MTESTSPM_PRIMARY in the list.
            MTESTSPM_tab = new stHdrOO4Otbl
            {
                szTableName = "MTESTSPM", siNumCol = 9, lRecSize = 594, lBufSize = 626, pColumn = MTESTSPM_col,
                siNumIdx = 2, siPrimaryIdx = 1, pIndex = MTESTSPM_idx
            };
        }
    }

    /// <summary>
    /// Describes MUATTEST: seven fixed-size columns and a single composite primary key.
    /// </summary>
    public class MUATTEST {
        public List<stHdrOO4Ocol> MUATTEST_col { get; set; }
        public List<stHdrOO4Oindex> MUATTEST_idx { get; set; }
        public stHdrOO4Otbl MUATTEST_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return MUATTEST_tab; }
        public MUATTEST() {
            MUATTEST_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol { siColId = 1, szName = "User", siType =  2, lPrec = 10, lBegPos =  0, lEndPos =  8, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Year", siType =  2, lPrec =  5, lBegPos = 10, lEndPos = 18, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Measure", siType =  2, lPrec =  5, lBegPos = 20, lEndPos = 28, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Core", siType =  2, lPrec =  5, lBegPos = 30, lEndPos = 38, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Attest", siType =  2, lPrec =  5, lBegPos = 40, lEndPos = 48, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Exclusion", siType =  2, lPrec =  5, lBegPos = 50, lEndPos = 58, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 7, szName = "SubMeasure", siType =  2, lPrec =  5, lBegPos = 60, lEndPos = 68, lMaxLen =  8 }
            };
            List<stHdrOO4Oindex> eMUATTEST_idx = new List<stHdrOO4Oindex>();
            // The key spans five columns (1, 2, 3, 4 and 7) and skips Attest and Exclusion.
            // lKeyLen 50 is five 10-byte slots, each lEndPos − lBegPos + 2, even though their
            // lPrec values add up to only 30.
            eMUATTEST_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "MUATTEST", siIdxId = 1, szName = "MUATTEST_PK", siPrimary = 1,
                siUnique = 1, siFldsInKey = 5, lKeyLen = 50, siColIdxId = new short[] { 1, 2, 3, 4, 7 }
            });
            MUATTEST_idx = eMUATTEST_idx;
            // The only index sits at position 0, so siPrimaryIdx is 0. lRecSize 70 is the last
            // lEndPos (68) plus 2.
            MUATTEST_tab = new stHdrOO4Otbl
            {
                szTableName = "MUATTEST", siNumCol = 7, lRecSize = 70, lBufSize = 106, pColumn = MUATTEST_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = MUATTEST_idx
            };
        }
    }

    /// <summary>
    /// Same columns, key and sizes as MUATTEST; only the table and index names differ, so any
    /// change to one layout needs checking against the other two.
    /// </summary>
    public class MUATTEST2 {
        public List<stHdrOO4Ocol> MUATTEST2_col { get; set; }
        public List<stHdrOO4Oindex> MUATTEST2_idx { get; set; }
        public stHdrOO4Otbl MUATTEST2_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return MUATTEST2_tab; }
        public MUATTEST2() {
            MUATTEST2_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol { siColId = 1, szName = "User", siType =  2, lPrec = 10, lBegPos =  0, lEndPos =  8, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Year", siType =  2, lPrec =  5, lBegPos = 10, lEndPos = 18, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Measure", siType =  2, lPrec =  5, lBegPos = 20, lEndPos = 28, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Core", siType =  2, lPrec =  5, lBegPos = 30, lEndPos = 38, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Attest", siType =  2, lPrec =  5, lBegPos = 40, lEndPos = 48, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Exclusion", siType =  2, lPrec =  5, lBegPos = 50, lEndPos = 58, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 7, szName = "SubMeasure", siType =  2, lPrec =  5, lBegPos = 60, lEndPos = 68, lMaxLen =  8 }
            };
            List<stHdrOO4Oindex> eMUATTEST2_idx = new List<stHdrOO4Oindex>();
            // Composite key on columns 1, 2, 3, 4 and 7, with lKeyLen 50 worked out as for
            // MUATTEST.
            eMUATTEST2_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "MUATTEST2", siIdxId = 1, szName = "MUATTEST2_PK", siPrimary = 1,
                siUnique = 1, siFldsInKey = 5, lKeyLen = 50, siColIdxId = new short[] { 1, 2, 3, 4, 7 }
            });
            MUATTEST2_idx = eMUATTEST2_idx;
            MUATTEST2_tab = new stHdrOO4Otbl
            {
                szTableName = "MUATTEST2", siNumCol = 7, lRecSize = 70, lBufSize = 106, pColumn = MUATTEST2_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = MUATTEST2_idx
            };
        }
    }

    /// <summary>
    /// A third copy of the MUATTEST layout under its own table and index names.
    /// </summary>
    public class MUATTEST3 {
        public List<stHdrOO4Ocol> MUATTEST3_col { get; set; }
        public List<stHdrOO4Oindex> MUATTEST3_idx { get; set; }
        public stHdrOO4Otbl MUATTEST3_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return MUATTEST3_tab; }
        public MUATTEST3() {
            MUATTEST3_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol { siColId = 1, szName = "User", siType =  2, lPrec = 10, lBegPos =  0, lEndPos =  8, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Year", siType =  2, lPrec =  5, lBegPos = 10, lEndPos = 18, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Measure", siType =  2, lPrec =  5, lBegPos = 20, lEndPos = 28, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Core", siType =  2, lPrec =  5, lBegPos = 30, lEndPos = 38, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Attest", siType =  2, lPrec =  5, lBegPos = 40, lEndPos = 48, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Exclusion", siType =  2, lPrec =  5, lBegPos = 50, lEndPos = 58, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 7, szName = "SubMeasure", siType =  2, lPrec =  5, lBegPos = 60, lEndPos = 68, lMaxLen =  8 }
            };
            List<stHdrOO4Oindex> eMUATTEST3_idx = new List<stHdrOO4Oindex>();
            // Same five-column key and lKeyLen of 50 as the other two MUATTEST tables.
            eMUATTEST3_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "MUATTEST3", siIdxId = 1, szName = "MUATTEST3_PK", siPrimary = 1,
                siUnique = 1, siFldsInKey = 5, lKeyLen = 50, siColIdxId = new short[] { 1, 2, 3, 4, 7 }
            });
            MUATTEST3_idx = eMUATTEST3_idx;
            MUATTEST3_tab = new stHdrOO4Otbl
            {
                szTableName = "MUATTEST3", siNumCol = 7, lRecSize = 70, lBufSize = 106, pColumn = MUATTEST3_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = MUATTEST3_idx
            };
        }
    }

    /// <summary>
    /// Describes MUAUDIT: two fixed-size columns followed by text columns and a last column with
    /// siType 0.
    /// </summary>
    public class MUAUDIT {
        public List<stHdrOO4Ocol> MUAUDIT_col { get; set; }
        public List<stHdrOO4Oindex> MUAUDIT_idx { get; set; }
        public stHdrOO4Otbl MUAUDIT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return MUAUDIT_tab; }
        public MUAUDIT() {
            // The offset chain holds across the long ApiParams column: it ends at 1177, so
            // AuditTimeStamp starts at 1179. That last column has lPrec 11 and lMaxLen 12, so it
            // too follows lMaxLen = lPrec + 1.
            MUAUDIT_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol { siColId = 1, szName = "Id", siType =  2, lPrec = 10, lBegPos =    0, lEndPos =   8, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 2, szName = "PatientId", siType =  2, lPrec = 10, lBegPos =   10, lEndPos =  18, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 3, szName = "VendorName", siType =  1, lPrec = 100, lBegPos =   20, lEndPos = 121, lMaxLen = 101 },
                new stHdrOO4Ocol { siColId = 4, szName = "MethodName", siType =  1, lPrec =  50, lBegPos =  123, lEndPos = 174, lMaxLen =  51 },
                new stHdrOO4Ocol { siColId = 5, szName = "ApiParams", siType =  1, lPrec = 1000, lBegPos =  176, lEndPos = 1177, lMaxLen = 1001 },
                new stHdrOO4Ocol { siColId = 6, szName = "AuditTimeStamp", siType =  0, lPrec = 11, lBegPos = 1179, lEndPos = 1191, lMaxLen =  12 }
            };
            List<stHdrOO4Oindex> eMUAUDIT_idx = new List<stHdrOO4Oindex>();
            // Unique primary key on Id alone. lKeyLen 10 is that column's slot, 8 − 0 + 2.
            eMUAUDIT_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "MUAUDIT", siIdxId = 1, szName = "MUAUDIT_PK", siPrimary = 1,
                siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }
            });
            MUAUDIT_idx = eMUAUDIT_idx;
            // lRecSize 1193 is 1191 + 2. With one index in the list, siPrimaryIdx is 0.
            MUAUDIT_tab = new stHdrOO4Otbl
            {
                szTableName = "MUAUDIT", siNumCol = 6, lRecSize = 1193, lBufSize = 1206, pColumn = MUAUDIT_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = MUAUDIT_idx
            };
        }
    }

    /// <summary>
    /// Describes MUSERTICKET: three 8-byte columns and a primary key on Id.
    /// </summary>
    public class MUSERTICKET {
        public List<stHdrOO4Ocol> MUSERTICKET_col { get; set; }
        public List<stHdrOO4Oindex> MUSERTICKET_idx { get; set; }
        public stHdrOO4Otbl MUSERTICKET_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return MUSERTICKET_tab; }
        public MUSERTICKET() {
            MUSERTICKET_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol { siColId = 1, szName = "Id", siType =  2, lPrec = 10, lBegPos =  0, lEndPos =  8, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 2, szName = "User", siType =  2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Date", siType = 12, lPrec =  1, lBegPos = 20, lEndPos = 28, lMaxLen =  8 }
            };
            List<stHdrOO4Oindex> eMUSERTICKET_idx = new List<stHdrOO4Oindex>();
            eMUSERTICKET_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "MUSERTICKET", siIdxId = 1, szName = "MUSERTICKET_PK", siPrimary = 1,
                siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }
            });
            MUSERTICKET_idx = eMUSERTICKET_idx;
            // lRecSize 30 is the last lEndPos (28) plus 2. siNumCol 3 and siNumIdx 1 match the
            // lists.
            MUSERTICKET_tab = new stHdrOO4Otbl
            {
                szTableName = "MUSERTICKET", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = MUSERTICKET_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = MUSERTICKET_idx
            };
        }
    }

    /// <summary>
    /// Describes NEEDCODE: two columns with siType 96 and one with siType 2, keyed on the first
    /// column.
    /// </summary>
    public class NEEDCODE {
        public List<stHdrOO4Ocol> NEEDCODE_col { get; set; }
        public List<stHdrOO4Oindex> NEEDCODE_idx { get; set; }
        public stHdrOO4Otbl NEEDCODE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return NEEDCODE_tab; }
        public NEEDCODE() {
            // For the siType 96 columns, lMaxLen is lPrec + 1 (6 + 1 = 7 and 30 + 1 = 31). The
            // chain holds here too: NeedCode ends at 7, so Description starts at 9.
            NEEDCODE_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol { siColId = 1, szName = "NeedCode", siType = 96, lPrec =  6, lBegPos =  0, lEndPos =  7, lMaxLen =   7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos =  9, lEndPos = 40, lMaxLen =  31 },
                new stHdrOO4Ocol { siColId = 3, szName = "Inactive", siType =  2, lPrec =  5, lBegPos = 42, lEndPos = 50, lMaxLen =   8 }
            };
            List<stHdrOO4Oindex> eNEEDCODE_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is NeedCode's slot, 7 − 0 + 2, which makes this the only key in the
            // document not sized in 10-byte units.
            eNEEDCODE_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "NEEDCODE", siIdxId = 1, szName = "NEEDCODE_PRIMARY", siPrimary = 1,
                siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 }
            });
            NEEDCODE_idx = eNEEDCODE_idx;
            // lRecSize 52 is the last lEndPos (50) plus 2. The single index at position 0 gives
            // siPrimaryIdx = 0.
            NEEDCODE_tab = new stHdrOO4Otbl
            {
                szTableName = "NEEDCODE", siNumCol = 3, lRecSize = 52, lBufSize = 58, pColumn = NEEDCODE_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = NEEDCODE_idx
            };
        }
    }
}
