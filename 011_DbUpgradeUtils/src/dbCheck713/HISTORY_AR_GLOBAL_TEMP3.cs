/*
 * Describes the fixed record layout of the HISTORY_AR_GLOBAL_TEMP3 table as plain data: 70 column
 * descriptors, two non-unique index descriptors, and a table record that ties them together. The
 * constructor builds the column list first, then the index list, then the table record that points
 * at both lists, so each instance holds a complete definition as soon as it exists. GetTableDefn
 * only hands back that table record; nothing here reads or writes a database. Byte offsets, record
 * size, key lengths and counts are all literals rather than computed values, so they stay
 * consistent only if they are edited together.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    /// <summary>
    /// Each instance builds its own lists and descriptor objects in the constructor, so two
    /// instances share no column or index objects.
    /// </summary>
    public class HISTORY_AR_GLOBAL_TEMP3
    {
        /// <summary>
        /// Column descriptors in siColId order from 1 to 70. The table record's pColumn refers to
        /// this same list object, so items added to the list later are seen through pColumn, but
        /// assigning a new list to this property afterward does not change what pColumn points at.
        /// </summary>
        public List<stHdrOO4Ocol> HISTORY_AR_GLOBAL_TEMP3_col { get; set; }
        /// <summary>
        /// Both entries set siPrimary and siUnique to 0, so this definition has no primary key and
        /// no unique key.
        /// </summary>
        public List<stHdrOO4Oindex> HISTORY_AR_GLOBAL_TEMP3_idx { get; set; }
        /// <summary>
        /// Built last in the constructor and returned as-is by GetTableDefn.
        /// </summary>
        public stHdrOO4Otbl HISTORY_AR_GLOBAL_TEMP3_tab { get; set; }

        /// <summary>
        /// Returns the stored record without rebuilding anything; its pColumn and pIndex are the
        /// same list objects this instance's properties hold.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() => HISTORY_AR_GLOBAL_TEMP3_tab;

        /// <summary>
        /// The order is columns, then indexes, then the table record, because the table initializer
        /// reads both list properties and would capture null for any list not yet assigned.
        /// </summary>
        public HISTORY_AR_GLOBAL_TEMP3()
        {
            // Each column starts two bytes after the previous column's lEndPos, and lEndPos is
            // lBegPos plus lMaxLen. Doubles and timestamps take 8 bytes, while CHAR and VARCHAR
            // columns take lPrec plus one. For example, Producer follows TreatmentDate, which ends
            // at 78, so it begins at 80, holds 10 + 1 = 11 bytes and ends at 91. PreviousHistory
            // ends at 800, which gives lRecSize 802 below. Inserting or resizing a column shifts
            // every later lBegPos and lEndPos and the record size.
            HISTORY_AR_GLOBAL_TEMP3_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "History", siType = (short)DataType.SQL_DOUBLE, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "HistoryType", siType = (short)DataType.SQL_DOUBLE, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "OrigRecNo", siType = (short)DataType.SQL_DOUBLE, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Type", siType = (short)DataType.SQL_DOUBLE, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Id", siType = (short)DataType.SQL_DOUBLE, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Treatment", siType = (short)DataType.SQL_DOUBLE, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "ModifiedDate", siType = (short)DataType.SQL_TIMESTAMP, lPrec = 1, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "TreatmentDate", siType = (short)DataType.SQL_TIMESTAMP, lPrec = 1, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "Producer", siType = (short)DataType.SQL_CHAR, lPrec = 10, lBegPos = 80, lEndPos = 91, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 10, szName = "Procedure", siType = (short)DataType.SQL_CHAR, lPrec = 7, lBegPos = 93, lEndPos = 101, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "Patient", siType = (short)DataType.SQL_DOUBLE, lPrec = 10, lBegPos = 103, lEndPos = 111, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "Family", siType = (short)DataType.SQL_DOUBLE, lPrec = 10, lBegPos = 113, lEndPos = 121, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "Code", siType = (short)DataType.SQL_CHAR, lPrec = 6, lBegPos = 123, lEndPos = 130, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 14, szName = "Description", siType = (short)DataType.SQL_VARCHAR, lPrec = 60, lBegPos = 132, lEndPos = 193, lMaxLen = 61 },
                new stHdrOO4Ocol { siColId = 15, szName = "Company1", siType = (short)DataType.SQL_CHAR, lPrec = 6, lBegPos = 195, lEndPos = 202, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 16, szName = "ReportDepartment", siType = (short)DataType.SQL_CHAR, lPrec = 6, lBegPos = 204, lEndPos = 211, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 17, szName = "ReportDiscipline", siType = (short)DataType.SQL_CHAR, lPrec = 15, lBegPos = 213, lEndPos = 229, lMaxLen = 16 },
                new stHdrOO4Ocol { siColId = 18, szName = "ReportProcedure", siType = (short)DataType.SQL_CHAR, lPrec = 7, lBegPos = 231, lEndPos = 239, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 19, szName = "ReportPractice", siType = (short)DataType.SQL_DOUBLE, lPrec = 5, lBegPos = 241, lEndPos = 249, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 20, szName = "ReportClaimDoctor", siType = (short)DataType.SQL_CHAR, lPrec = 10, lBegPos = 251, lEndPos = 262, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 21, szName = "ReportLocation", siType = (short)DataType.SQL_CHAR, lPrec = 6, lBegPos = 264, lEndPos = 271, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 22, szName = "ReportEntryUser", siType = (short)DataType.SQL_DOUBLE, lPrec = 10, lBegPos = 273, lEndPos = 281, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 23, szName = "ReportAppUser", siType = (short)DataType.SQL_DOUBLE, lPrec = 10, lBegPos = 283, lEndPos = 291, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 24, szName = "ReportCustom1", siType = (short)DataType.SQL_CHAR, lPrec = 6, lBegPos = 293, lEndPos = 300, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 25, szName = "ReportCustom2", siType = (short)DataType.SQL_CHAR, lPrec = 6, lBegPos = 302, lEndPos = 309, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 26, szName = "ReportProducer", siType = (short)DataType.SQL_CHAR, lPrec = 10, lBegPos = 311, lEndPos = 322, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 27, szName = "ReportTypeCode", siType = (short)DataType.SQL_CHAR, lPrec = 1, lBegPos = 324, lEndPos = 326, lMaxLen = 2 },
                new stHdrOO4Ocol { siColId = 28, szName = "ReportPGroup", siType = (short)DataType.SQL_CHAR, lPrec = 6, lBegPos = 328, lEndPos = 335, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 29, szName = "ReportYear", siType = (short)DataType.SQL_DOUBLE, lPrec = 10, lBegPos = 337, lEndPos = 345, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 30, szName = "ReportCustomCode1", siType = (short)DataType.SQL_CHAR, lPrec = 6, lBegPos = 347, lEndPos = 354, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 31, szName = "ReportCustomCode2", siType = (short)DataType.SQL_CHAR, lPrec = 6, lBegPos = 356, lEndPos = 363, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 32, szName = "ReportCustomCode3", siType = (short)DataType.SQL_CHAR, lPrec = 6, lBegPos = 365, lEndPos = 372, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 33, szName = "ReportCustomCode4", siType = (short)DataType.SQL_CHAR, lPrec = 6, lBegPos = 374, lEndPos = 381, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 34, szName = "ReportCustomCode5", siType = (short)DataType.SQL_CHAR, lPrec = 6, lBegPos = 383, lEndPos = 390, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 35, szName = "ReportCustomCode6", siType = (short)DataType.SQL_CHAR, lPrec = 6, lBegPos = 392, lEndPos = 399, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 36, szName = "ReportCustomCode7", siType = (short)DataType.SQL_CHAR, lPrec = 6, lBegPos = 401, lEndPos = 408, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 37, szName = "ReportCustomCode8", siType = (short)DataType.SQL_CHAR, lPrec = 6, lBegPos = 410, lEndPos = 417, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 38, szName = "ReportCustomCode9", siType = (short)DataType.SQL_CHAR, lPrec = 6, lBegPos = 419, lEndPos = 426, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 39, szName = "ReportCustomCode10", siType = (short)DataType.SQL_CHAR, lPrec = 6, lBegPos = 428, lEndPos = 435, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 40, szName = "ReportGroupBy1", siType = (short)DataType.SQL_DOUBLE, lPrec = 0, lBegPos = 437, lEndPos = 445, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 41, szName = "ReportGroupBy1Description", siType = (short)DataType.SQL_CHAR, lPrec = 23, lBegPos = 447, lEndPos = 471, lMaxLen = 24 },
                new stHdrOO4Ocol { siColId = 42, szName = "ReportGroupBy2", siType = (short)DataType.SQL_DOUBLE, lPrec = 0, lBegPos = 473, lEndPos = 481, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 43, szName = "ReportGroupBy2Description", siType = (short)DataType.SQL_CHAR, lPrec = 23, lBegPos = 483, lEndPos = 507, lMaxLen = 24 },
                new stHdrOO4Ocol { siColId = 44, szName = "ReportFromDate", siType = (short)DataType.SQL_TIMESTAMP, lPrec = 1, lBegPos = 509, lEndPos = 517, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 45, szName = "ReportToDate", siType = (short)DataType.SQL_TIMESTAMP, lPrec = 1, lBegPos = 519, lEndPos = 527, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 46, szName = "ReportIsDetailed", siType = (short)DataType.SQL_DOUBLE, lPrec = 0, lBegPos = 529, lEndPos = 537, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 47, szName = "ReportIncludeUnallocated", siType = (short)DataType.SQL_DOUBLE, lPrec = 0, lBegPos = 539, lEndPos = 547, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 48, szName = "ReportHistoryTypeDescription", siType = (short)DataType.SQL_CHAR, lPrec = 30, lBegPos = 549, lEndPos = 580, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 49, szName = "ReportOldTotal", siType = (short)DataType.SQL_DOUBLE, lPrec = 0, lBegPos = 582, lEndPos = 590, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 50, szName = "ReportTotal", siType = (short)DataType.SQL_DOUBLE, lPrec = 0, lBegPos = 592, lEndPos = 600, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 51, szName = "ReportTotalChange", siType = (short)DataType.SQL_DOUBLE, lPrec = 0, lBegPos = 602, lEndPos = 610, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 52, szName = "ReportOldInsTotal", siType = (short)DataType.SQL_DOUBLE, lPrec = 0, lBegPos = 612, lEndPos = 620, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 53, szName = "ReportInsTotal", siType = (short)DataType.SQL_DOUBLE, lPrec = 0, lBegPos = 622, lEndPos = 630, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 54, szName = "ReportInsTotalChange", siType = (short)DataType.SQL_DOUBLE, lPrec = 0, lBegPos = 632, lEndPos = 640, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 55, szName = "ReportOldPayed", siType = (short)DataType.SQL_DOUBLE, lPrec = 0, lBegPos = 642, lEndPos = 650, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 56, szName = "ReportPayed", siType = (short)DataType.SQL_DOUBLE, lPrec = 0, lBegPos = 652, lEndPos = 660, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 57, szName = "ReportPayedChange", siType = (short)DataType.SQL_DOUBLE, lPrec = 0, lBegPos = 662, lEndPos = 670, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 58, szName = "ReportOldInsPayed", siType = (short)DataType.SQL_DOUBLE, lPrec = 0, lBegPos = 672, lEndPos = 680, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 59, szName = "ReportInsPayed", siType = (short)DataType.SQL_DOUBLE, lPrec = 0, lBegPos = 682, lEndPos = 690, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 60, szName = "ReportInsPayedChange", siType = (short)DataType.SQL_DOUBLE, lPrec = 0, lBegPos = 692, lEndPos = 700, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 61, szName = "ReportOldPtAdj", siType = (short)DataType.SQL_DOUBLE, lPrec = 0, lBegPos = 702, lEndPos = 710, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 62, szName = "ReportPtAdj", siType = (short)DataType.SQL_DOUBLE, lPrec = 0, lBegPos = 712, lEndPos = 720, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 63, szName = "ReportPtAdjChange", siType = (short)DataType.SQL_DOUBLE, lPrec = 0, lBegPos = 722, lEndPos = 730, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 64, szName = "ReportOldInsAdj", siType = (short)DataType.SQL_DOUBLE, lPrec = 0, lBegPos = 732, lEndPos = 740, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 65, szName = "ReportInsAdj", siType = (short)DataType.SQL_DOUBLE, lPrec = 0, lBegPos = 742, lEndPos = 750, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 66, szName = "ReportInsAdjChange", siType = (short)DataType.SQL_DOUBLE, lPrec = 0, lBegPos = 752, lEndPos = 760, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 67, szName = "ReportOldInsTransfer", siType = (short)DataType.SQL_DOUBLE, lPrec = 0, lBegPos = 762, lEndPos = 770, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 68, szName = "ReportInsTransfer", siType = (short)DataType.SQL_DOUBLE, lPrec = 0, lBegPos = 772, lEndPos = 780, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 69, szName = "ReportInsTransferChange", siType = (short)DataType.SQL_DOUBLE, lPrec = 0, lBegPos = 782, lEndPos = 790, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 70, szName = "PreviousHistory", siType = (short)DataType.SQL_DOUBLE, lPrec = 10, lBegPos = 792, lEndPos = 800, lMaxLen = 8 }
            };

            // Starts empty and is filled by two Add calls; siIdxId numbers the entries 1 and 2 in
            // the order they are added.
            HISTORY_AR_GLOBAL_TEMP3_idx = new List<stHdrOO4Oindex>();
            // Single-column key on siColId 1 (History). lKeyLen 10 is one 10-byte slot, the same
            // stride an 8-byte double takes in the record once the two-byte gap is added.
            HISTORY_AR_GLOBAL_TEMP3_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "HISTORY_AR_GLOBAL_TEMP3",
                siIdxId = 1,
                szName = "HISTORY_AR_GLOBAL_TEMP3_IDX1",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // The siColIdxId entries are siColId values in key order, not column order: OrigRecNo
            // (3), then HistoryType (2), then Type (4). All three are 8-byte doubles, so lKeyLen
            // 30 is three 10-byte slots. siFldsInKey restates the array length as a separate
            // literal, so both must change together.
            HISTORY_AR_GLOBAL_TEMP3_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "HISTORY_AR_GLOBAL_TEMP3",
                siIdxId = 2,
                szName = "HISTORY_AR_GLOBAL_TEMP3_IDX2",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[] { 3, 2, 4 }
            });

            // siNumCol 70 and siNumIdx 2 repeat the list counts as literals. lRecSize 802 is the
            // last column's end plus 2, and lBufSize is also a fixed literal; none of these is
            // derived from the lists. siPrimaryIdx is 0 here even though neither index is marked
            // primary, so the siPrimary flag on each index is what shows whether a primary key
            // exists.
            HISTORY_AR_GLOBAL_TEMP3_tab = new stHdrOO4Otbl
            {
                szTableName = "HISTORY_AR_GLOBAL_TEMP3",
                siNumCol = 70,
                lRecSize = 802,
                lBufSize = 1098,
                pColumn = HISTORY_AR_GLOBAL_TEMP3_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = HISTORY_AR_GLOBAL_TEMP3_idx
            };
        }
    }
}
