/*
 * Builds fixed-layout table definitions for eight tables, one class per table. Each constructor
 * fills three properties in order: a list of column descriptors with byte offsets and widths, a
 * list of index descriptors whose keys name columns by siColId, and a table descriptor that points
 * at both lists. GetTableDefn hands that table descriptor to callers. The table descriptor holds
 * references to the same List objects exposed by the _col and _idx properties, so changes to those
 * lists show through GetTableDefn, while assigning a new list to either property does not. Every
 * class follows the same layout rules, so one class can be checked by tracing the numbers of
 * another.
 */
#pragma warning disable 1591

namespace DbUpgradeUtils.dbCheck713
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Define CAREQUALITY_DOCUMENTS
    /// </summary>
    public class CAREQUALITY_DOCUMENTS
    {
        /// <summary>
        /// Column descriptors in siColId order. Each column's lEndPos is lBegPos plus lMaxLen, and
        /// the next column starts 2 bytes after the previous lEndPos, so Id spans 0–8, Patient
        /// 10–18, ExpectedTotal 20–28, AddCount 30–38 and TopicName 40–296.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CAREQUALITY_DOCUMENTS_col { get; set; }
        /// <summary>
        /// Holds the single primary index; its siColIdxId entries are siColId values from the
        /// column list above, not list positions.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CAREQUALITY_DOCUMENTS_idx { get; set; }
        /// <summary>
        /// Built last by the constructor and shares the column and index lists by reference rather
        /// than copying them.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CAREQUALITY_DOCUMENTS_tab { get; set; }

        /// <summary>
        /// Returns whatever CAREQUALITY_DOCUMENTS_tab currently holds; assigning a new _col or _idx
        /// list later leaves pColumn and pIndex on the old lists.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CAREQUALITY_DOCUMENTS_tab;
        }
        /// <summary>
        /// Order matters here: both lists must be assigned before the table descriptor is built, or
        /// pColumn and pIndex would capture null.
        /// </summary>
        public CAREQUALITY_DOCUMENTS()
        {

            this.CAREQUALITY_DOCUMENTS_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> {
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					// Every siType 2 column in these classes has lMaxLen 8 whether lPrec is 10 or
					// 5, while siType 1 columns such as TopicName use lMaxLen 256, one more than
					// lPrec 255.
					siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 3, szName = "ExpectedTotal", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 4, szName = "AddCount", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 5, szName = "TopicName", siType = 1, lPrec = 255, lBegPos = 40, lEndPos = 296, lMaxLen = 256 }};

            // lKeyLen 10 is Id's lMaxLen 8 plus the same 2-byte step used between columns; a key
            // of N columns sums (lMaxLen + 2) over each of them.
            this.CAREQUALITY_DOCUMENTS_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> {
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {
					szTableName = "CAREQUALITY_DOCUMENTS",
					siIdxId = 1,
					szName = "CAREQUALITY_DOCUMENTS_PRIMARY",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 1,
					lKeyLen = 10,
					siColIdxId = new short[] {1}}};

            // lRecSize 298 is the last lEndPos 296 plus 2. siNumCol and siNumIdx must match the
            // list counts, and siPrimaryIdx 0 is a zero-based position in pIndex, while the index
            // itself carries siIdxId 1.
            this.CAREQUALITY_DOCUMENTS_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl {
				szTableName = "CAREQUALITY_DOCUMENTS",
				siNumCol = 5,
				lRecSize = 298,
				lBufSize = 318,
				pColumn = this.CAREQUALITY_DOCUMENTS_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = this.CAREQUALITY_DOCUMENTS_idx};
        }
    }
}
namespace DbUpgradeUtils.dbCheck713
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Define CAREQUALITY_ERROR_LOG
    /// </summary>
    public class CAREQUALITY_ERROR_LOG
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CAREQUALITY_ERROR_LOG_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CAREQUALITY_ERROR_LOG_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CAREQUALITY_ERROR_LOG_tab { get; set; }

        /// <summary>
        /// Returns the descriptor built in the constructor, sharing its lists with the _col and
        /// _idx properties.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CAREQUALITY_ERROR_LOG_tab;
        }
        public CAREQUALITY_ERROR_LOG()
        {

            this.CAREQUALITY_ERROR_LOG_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> {
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					// Trace: Id 0–8, LogId 10–18, DateTime (siType 12, 8 bytes) 20–28, Application
					// 30–286, then ERROR at 288–772. ERROR's width of 484 comes from lMaxLen;
					// lPrec is 1 for siType 112 columns.
					siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 2, szName = "LogId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 3, szName = "DateTime", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 4, szName = "Application", siType = 1, lPrec = 255, lBegPos = 30, lEndPos = 286, lMaxLen = 256 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 5, szName = "ERROR", siType = 112, lPrec = 1, lBegPos = 288, lEndPos = 772, lMaxLen = 484 }};

            // Same one-column key on Id: 8 + 2 gives lKeyLen 10.
            this.CAREQUALITY_ERROR_LOG_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> {
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {
					szTableName = "CAREQUALITY_ERROR_LOG",
					siIdxId = 1,
					szName = "CAREQUALITY_ERROR_LOG_PRIMARY",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 1,
					lKeyLen = 10,
					siColIdxId = new short[] {1}}};

            // lRecSize 774 is ERROR's lEndPos 772 plus 2; siNumCol 5 matches the five descriptors.
            this.CAREQUALITY_ERROR_LOG_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl {
				szTableName = "CAREQUALITY_ERROR_LOG",
				siNumCol = 5,
				lRecSize = 774,
				lBufSize = 790,
				pColumn = this.CAREQUALITY_ERROR_LOG_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = this.CAREQUALITY_ERROR_LOG_idx};
        }
    }
}
namespace DbUpgradeUtils.dbCheck713
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Define CAREQUALITY_EVENT
    /// </summary>
    public class CAREQUALITY_EVENT
    {
        /// <summary>
        /// This table has no Id column; Patient is column 1.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CAREQUALITY_EVENT_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CAREQUALITY_EVENT_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CAREQUALITY_EVENT_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CAREQUALITY_EVENT_tab;
        }
        public CAREQUALITY_EVENT()
        {

            // Columns are assigned before the index and table descriptors, the same order as the
            // other constructors.
            this.CAREQUALITY_EVENT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> {
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					// Layout runs 0–8, 10–18, 20–28, 30–38, 40–48, with all five columns 8 bytes
					// wide.
					siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 2, szName = "EventType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 3, szName = "EventDate", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 4, szName = "Status", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 5, szName = "OtherId", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }};

            // Composite key over siColId 1, 2 and 5 (Patient, EventType, OtherId), skipping
            // EventDate and Status. siFldsInKey 3 must equal the array length, and lKeyLen 30 is 3
            // × (8 + 2).
            this.CAREQUALITY_EVENT_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> {
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {
					szTableName = "CAREQUALITY_EVENT",
					siIdxId = 1,
					szName = "CAREQUALITY_EVENT_PRIMARY",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 3,
					lKeyLen = 30,
					siColIdxId = new short[] {1, 2, 5}}};

            // lRecSize 50 is OtherId's lEndPos 48 plus 2.
            this.CAREQUALITY_EVENT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl {
				szTableName = "CAREQUALITY_EVENT",
				siNumCol = 5,
				lRecSize = 50,
				lBufSize = 74,
				pColumn = this.CAREQUALITY_EVENT_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = this.CAREQUALITY_EVENT_idx};
        }
    }
}
namespace DbUpgradeUtils.dbCheck713
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Define CAREQUALITY_EVENTHIS
    /// </summary>
    public class CAREQUALITY_EVENTHIS
    {
        /// <summary>
        /// Column list for the history table. AddDateTime sits between Status and OtherId, so
        /// OtherId moves to siColId 7.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CAREQUALITY_EVENTHIS_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CAREQUALITY_EVENTHIS_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CAREQUALITY_EVENTHIS_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            // Returns the descriptor assembled in the constructor.
            return CAREQUALITY_EVENTHIS_tab;
        }
        public CAREQUALITY_EVENTHIS()
        {

            this.CAREQUALITY_EVENTHIS_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> {
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					// Seven 8-byte columns step by 10: 0–8, 10–18, up to OtherId at 60–68.
					siColId = 1, szName = "EventHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 3, szName = "EventType", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 4, szName = "EventDate", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 5, szName = "Status", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 6, szName = "AddDateTime", siType = 12, lPrec = 1, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 7, szName = "OtherId", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8 }};

            // Unlike CAREQUALITY_EVENT, the key is only the first column, EventHis, so lKeyLen is
            // 10.
            this.CAREQUALITY_EVENTHIS_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> {
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {
					szTableName = "CAREQUALITY_EVENTHIS",
					siIdxId = 1,
					szName = "CAREQUALITY_EVENTHIS_PRIMARY",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 1,
					lKeyLen = 10,
					siColIdxId = new short[] {1}}};

            // siNumCol 7 matches the list, and lRecSize 70 is 68 plus 2.
            this.CAREQUALITY_EVENTHIS_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl {
				szTableName = "CAREQUALITY_EVENTHIS",
				siNumCol = 7,
				lRecSize = 70,
				lBufSize = 106,
				pColumn = this.CAREQUALITY_EVENTHIS_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = this.CAREQUALITY_EVENTHIS_idx};
        }
    }
}
namespace DbUpgradeUtils.dbCheck713
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Define CAREQUALITY_LOG
    /// </summary>
    public class CAREQUALITY_LOG
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CAREQUALITY_LOG_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CAREQUALITY_LOG_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CAREQUALITY_LOG_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CAREQUALITY_LOG_tab;
        }
        public CAREQUALITY_LOG()
        {

            // Three siType 112 columns, each 484 wide, follow the four 8-byte columns.
            this.CAREQUALITY_LOG_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> {
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					// Trace: the 8-byte columns fill 0–38. URL spans 40–524, BODY 526–1010,
					// RESPONSE 1012–1496, and OrganizationOID 1498–1754 with lMaxLen 256.
					siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 2, szName = "SessionId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 3, szName = "ParentId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 4, szName = "DateTime", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 5, szName = "URL", siType = 112, lPrec = 1, lBegPos = 40, lEndPos = 524, lMaxLen = 484 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 6, szName = "BODY", siType = 112, lPrec = 1, lBegPos = 526, lEndPos = 1010, lMaxLen = 484 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 7, szName = "RESPONSE", siType = 112, lPrec = 1, lBegPos = 1012, lEndPos = 1496, lMaxLen = 484 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 8, szName = "OrganizationOID", siType = 1, lPrec = 255, lBegPos = 1498, lEndPos = 1754, lMaxLen = 256 }};

            // Single-column key on Id, lKeyLen 10.
            this.CAREQUALITY_LOG_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> {
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {
					szTableName = "CAREQUALITY_LOG",
					siIdxId = 1,
					szName = "CAREQUALITY_LOG_PRIMARY",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 1,
					lKeyLen = 10,
					siColIdxId = new short[] {1}}};

            // lRecSize 1756 is 1754 plus 2; siNumCol 8 matches the eight descriptors.
            this.CAREQUALITY_LOG_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl {
				szTableName = "CAREQUALITY_LOG",
				siNumCol = 8,
				lRecSize = 1756,
				lBufSize = 1786,
				pColumn = this.CAREQUALITY_LOG_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = this.CAREQUALITY_LOG_idx};
        }
    }
}
namespace DbUpgradeUtils.dbCheck713
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Define CAREQUALITY_PATIENT
    /// </summary>
    public class CAREQUALITY_PATIENT
    {
        /// <summary>
        /// Fourteen columns, the widest list in these classes.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CAREQUALITY_PATIENT_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CAREQUALITY_PATIENT_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CAREQUALITY_PATIENT_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CAREQUALITY_PATIENT_tab;
        }
        public CAREQUALITY_PATIENT()
        {

            // The two 256-byte siType 1 columns at 20–276 and 278–534 push LogId to 536–544. From
            // there every column is 8 bytes, ending with AxiumChangeDateTime at 626–634.
            this.CAREQUALITY_PATIENT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> {
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 3, szName = "RedoxPatientId", siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 4, szName = "RedoxPatientIdType", siType = 1, lPrec = 255, lBegPos = 278, lEndPos = 534, lMaxLen = 256 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 5, szName = "LogId", siType = 2, lPrec = 10, lBegPos = 536, lEndPos = 544, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 6, szName = "CreatedDateTime", siType = 12, lPrec = 1, lBegPos = 546, lEndPos = 554, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 556, lEndPos = 564, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 8, szName = "DeletedDateTime", siType = 12, lPrec = 1, lBegPos = 566, lEndPos = 574, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 9, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 576, lEndPos = 584, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 10, szName = "LastPullDateTime", siType = 12, lPrec = 1, lBegPos = 586, lEndPos = 594, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 11, szName = "PullChangeDateTime", siType = 12, lPrec = 1, lBegPos = 596, lEndPos = 604, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 12, szName = "LastVisitPushDateTime", siType = 12, lPrec = 1, lBegPos = 606, lEndPos = 614, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 13, szName = "LastPatientPushDateTime", siType = 12, lPrec = 1, lBegPos = 616, lEndPos = 624, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 14, szName = "AxiumChangeDateTime", siType = 12, lPrec = 1, lBegPos = 626, lEndPos = 634, lMaxLen = 8 }};

            // Keyed on Id alone, so lKeyLen is 8 + 2 = 10.
            this.CAREQUALITY_PATIENT_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> {
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {
					szTableName = "CAREQUALITY_PATIENT",
					siIdxId = 1,
					szName = "CAREQUALITY_PATIENT_PRIMARY",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 1,
					lKeyLen = 10,
					siColIdxId = new short[] {1}}};

            // siNumCol must stay 14 to match the list, and lRecSize 636 is 634 plus 2; adding a
            // column means updating both.
            this.CAREQUALITY_PATIENT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl {
				szTableName = "CAREQUALITY_PATIENT",
				siNumCol = 14,
				lRecSize = 636,
				lBufSize = 706,
				pColumn = this.CAREQUALITY_PATIENT_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = this.CAREQUALITY_PATIENT_idx};
        }
    }
}
namespace DbUpgradeUtils.dbCheck713
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Define CASEFORM
    /// </summary>
    public class CASEFORM
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CASEFORM_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CASEFORM_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CASEFORM_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CASEFORM_tab;
        }
        /// <summary>
        /// Builds column, index and table descriptors in that order, as the other constructors do.
        /// </summary>
        public CASEFORM()
        {

            this.CASEFORM_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> {
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					// CaseType uses siType 96 with lPrec 6 and lMaxLen 7, again one more than
					// lPrec, so the next column begins at 7 + 2 = 9.
					siColId = 1, szName = "CaseType", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 2, szName = "TimeOutForm", siType = 1, lPrec = 255, lBegPos = 9, lEndPos = 265, lMaxLen = 256 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 3, szName = "TimeOutQuestion", siType = 1, lPrec = 255, lBegPos = 267, lEndPos = 523, lMaxLen = 256 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 4, szName = "DOSForm", siType = 1, lPrec = 255, lBegPos = 525, lEndPos = 781, lMaxLen = 256 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 5, szName = "DOSQuestion", siType = 1, lPrec = 255, lBegPos = 783, lEndPos = 1039, lMaxLen = 256 }};

            // The key column is 7 bytes wide, so lKeyLen is 7 + 2 = 9 rather than the 10 used for
            // 8-byte keys.
            this.CASEFORM_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> {
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {
					szTableName = "CASEFORM",
					siIdxId = 1,
					szName = "CASEFORM_PRIMARY",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 1,
					lKeyLen = 9,
					siColIdxId = new short[] {1}}};

            // lRecSize 1041 is DOSQuestion's lEndPos 1039 plus 2.
            this.CASEFORM_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl {
				szTableName = "CASEFORM",
				siNumCol = 5,
				lRecSize = 1041,
				lBufSize = 1050,
				pColumn = this.CASEFORM_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = this.CASEFORM_idx};
        }
    }
}
namespace DbUpgradeUtils.dbCheck713
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Define CASEREQFORM
    /// </summary>
    public class CASEREQFORM
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CASEREQFORM_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CASEREQFORM_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CASEREQFORM_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            // Returns the descriptor built in the constructor.
            return CASEREQFORM_tab;
        }
        public CASEREQFORM()
        {

            this.CASEREQFORM_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> {
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					// Two 7-byte siType 96 columns: CaseType at 0–7 and FormCode at 9–16.
					siColId = 1, szName = "CaseType", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId = 2, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7 }};

            // The key covers both columns, so lKeyLen 18 is 2 × (7 + 2), the same as lRecSize
            // because every column is in the key.
            this.CASEREQFORM_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> {
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {
					szTableName = "CASEREQFORM",
					siIdxId = 1,
					szName = "CASEREQFORM_PRIMARY",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 2,
					lKeyLen = 18,
					siColIdxId = new short[] {1, 2}}};

            // lRecSize 18 is FormCode's lEndPos 16 plus 2; siNumCol 2 matches the list.
            this.CASEREQFORM_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl {
				szTableName = "CASEREQFORM",
				siNumCol = 2,
				lRecSize = 18,
				lBufSize = 22,
				pColumn = this.CASEREQFORM_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = this.CASEREQFORM_idx};
        }
    }
}
