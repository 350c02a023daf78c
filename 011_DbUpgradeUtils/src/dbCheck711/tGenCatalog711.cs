/*
 * Hard-coded catalog of table layouts: each class describes one table with a list of column
 * descriptors, a list of index descriptors, and a table descriptor that points at both lists, all
 * built in the constructor. A caller creates an instance and calls GetTableDefn to get the table
 * descriptor; the two lists are also public settable properties. Every layout follows one packing
 * rule: each column starts two positions after the previous one ends, lEndPos equals lBegPos plus
 * lMaxLen, and lRecSize is the last column's lEndPos plus two. Index key lengths follow the same
 * spacing, adding lMaxLen plus two for each key column.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Layout of IDLSCHH: seventeen columns and two indexes, the only table here whose primary
    /// index is not first in its index list.
    /// </summary>
    public class IDLSCHH
    {
        /// <summary>
        /// Column descriptors ordered by siColId starting at 1; index descriptors refer to columns
        /// by these ids, not by list position.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> IDLSCHH_col { get; set; }
        /// <summary>
        /// Index descriptors in the order siPrimaryIdx counts from; siNumIdx in the table
        /// descriptor matches this list's length.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> IDLSCHH_idx { get; set; }
        /// <summary>
        /// Table descriptor built last in the constructor; it holds the same list objects as the
        /// two properties above, so edits to their contents are seen through it, but assigning a
        /// new list to a property later leaves it pointing at the old one.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl IDLSCHH_tab { get; set; }

        /// <summary>
        /// Returns the descriptor built once by the constructor; nothing is recomputed, so later
        /// changes to the column or index properties are reflected only as far as the shared list
        /// objects carry them.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return IDLSCHH_tab;
        }

        /// <summary>
        /// The columns and indexes must be assigned before the table descriptor, because it
        /// captures their current references; built in the other order, pColumn and pIndex would be
        /// null.
        /// </summary>
        public IDLSCHH()
        {
            // Type 2 columns take 8 positions whatever their lPrec (5 or 10), and type 96 columns
            // take lPrec + 1 = 7; for example Id spans 10 to 18 and Preferred spans 50 to 57, with
            // the next column starting at 59.
            IDLSCHH_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "IdlSchH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "WschitemId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "StartTime", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "EndTime", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "Preferred", siType = 96, lPrec = 6, lBegPos = 50, lEndPos = 57, lMaxLen = 7 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "Restricted1", siType = 96, lPrec = 6, lBegPos = 59, lEndPos = 66, lMaxLen = 7 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "Restricted2", siType = 96, lPrec = 6, lBegPos = 68, lEndPos = 75, lMaxLen = 7 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "Restricted3", siType = 96, lPrec = 6, lBegPos = 77, lEndPos = 84, lMaxLen = 7 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "Restricted4", siType = 96, lPrec = 6, lBegPos = 86, lEndPos = 93, lMaxLen = 7 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 95, lEndPos = 103, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 12, szName = "AuditId", siType = 2, lPrec = 10, lBegPos = 105, lEndPos = 113, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 13, szName = "Enforced", siType = 2, lPrec = 5, lBegPos = 115, lEndPos = 123, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 14, szName = "MaxWaitDays", siType = 2, lPrec = 5, lBegPos = 125, lEndPos = 133, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 15, szName = "HoldTime", siType = 2, lPrec = 10, lBegPos = 135, lEndPos = 143, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 16, szName = "ReleaseDays", siType = 2, lPrec = 5, lBegPos = 145, lEndPos = 153, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 17, szName = "ReleaseTime", siType = 2, lPrec = 10, lBegPos = 155, lEndPos = 163, lMaxLen = 8 }
            };

            // Built in a local list and assigned afterwards; the secondary index is added first,
            // so list order differs from a primary-first layout.
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> T_IDLSCHH_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Non-unique index on column 2 (Id); lKeyLen 10 is Id's lMaxLen of 8 plus the
            // two-position spacing.
            T_IDLSCHH_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "IDLSCHH", siIdxId = 1, szName = "IDLSCHH_IDEALSCH", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            // Primary, unique index on column 1 but with siIdxId 2, since it is the second entry;
            // it is still the index the table treats as primary.
            T_IDLSCHH_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "IDLSCHH", siIdxId = 2, szName = "IDLSCHH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            IDLSCHH_idx = T_IDLSCHH_idx;

            // siPrimaryIdx 1 is the zero-based position of IDLSCHH_PRIMARY in pIndex, not its
            // siIdxId; lRecSize 165 is ReleaseTime's lEndPos 163 plus 2, and lBufSize 242 is a
            // separate literal larger than it.
            IDLSCHH_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "IDLSCHH", siNumCol = 17, lRecSize = 165, lBufSize = 242, pColumn = IDLSCHH_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = IDLSCHH_idx };
        }
    }

    /// <summary>
    /// Layout of ILOG: seven columns, mixing numeric, date and character columns, with a single
    /// primary index on the first column.
    /// </summary>
    public class ILOG
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> ILOG_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> ILOG_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl ILOG_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return ILOG_tab;
        }

        public ILOG()
        {
            // Character columns (type 1) take lPrec + 1 positions: UserName has lPrec 100, so
            // lMaxLen is 101 and it ends at 10 + 101 = 111; Terminal takes 129. Date, of type 12,
            // takes 8 positions like the numeric columns.
            ILOG_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "iLog", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "UserName", siType = 1, lPrec = 100, lBegPos = 10, lEndPos = 111, lMaxLen = 101 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Action", siType = 2, lPrec = 5, lBegPos = 113, lEndPos = 121, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 123, lEndPos = 131, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "Time", siType = 2, lPrec = 10, lBegPos = 133, lEndPos = 141, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "Terminal", siType = 1, lPrec = 128, lBegPos = 143, lEndPos = 272, lMaxLen = 129 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "iUser", siType = 2, lPrec = 10, lBegPos = 274, lEndPos = 282, lMaxLen = 8 }
            };

            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> T_ILOG_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Single-column primary key on iLog (column 1); lKeyLen 10 is its 8 positions plus 2.
            T_ILOG_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "ILOG", siIdxId = 1, szName = "ILOG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Assigned before ILOG_tab is built so that pIndex below receives this list rather
            // than null.
            ILOG_idx = T_ILOG_idx;

            // lRecSize 284 is iUser's lEndPos 282 plus 2; siPrimaryIdx 0 points at the only index,
            // the first entry of pIndex.
            ILOG_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "ILOG", siNumCol = 7, lRecSize = 284, lBufSize = 306, pColumn = ILOG_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ILOG_idx };
        }
    }

    /// <summary>
    /// Layout of IMPLNADD: fourteen columns, all character columns except the numeric ManualEntry
    /// at the end, keyed by the character column DeviceId.
    /// </summary>
    public class IMPLNADD
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> IMPLNADD_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> IMPLNADD_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl IMPLNADD_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return IMPLNADD_tab;
        }
        /// <summary>
        /// Builds the column list, then the index list, then the table descriptor that references
        /// both; the order matters for the same reason as in the other constructors.
        /// </summary>
        public IMPLNADD()
        {
            // The 255-precision columns take 256 positions each: DeviceId spans 0 to 256,
            // Description starts two later at 258; the 128-precision size columns take 129.
            IMPLNADD_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "DeviceId", siType = 1, lPrec = 255, lBegPos = 0, lEndPos = 256, lMaxLen = 256 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 255, lBegPos = 258, lEndPos = 514, lMaxLen = 256 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "BrandName", siType = 1, lPrec = 255, lBegPos = 516, lEndPos = 772, lMaxLen = 256 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "VersionNumber", siType = 1, lPrec = 255, lBegPos = 774, lEndPos = 1030, lMaxLen = 256 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "CompanyName", siType = 1, lPrec = 255, lBegPos = 1032, lEndPos = 1288, lMaxLen = 256 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "MRISafetySts", siType = 1, lPrec = 255, lBegPos = 1290, lEndPos = 1546, lMaxLen = 256 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "LabelContainsNRL", siType = 1, lPrec = 255, lBegPos = 1548, lEndPos = 1804, lMaxLen = 256 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "LabelNoNRL", siType = 1, lPrec = 255, lBegPos = 1806, lEndPos = 2062, lMaxLen = 256 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "DeviceDescription", siType = 1, lPrec = 255, lBegPos = 2064, lEndPos = 2320, lMaxLen = 256 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "SizeType", siType = 1, lPrec = 128, lBegPos = 2322, lEndPos = 2451, lMaxLen = 129 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "SizeUnit", siType = 1, lPrec = 128, lBegPos = 2453, lEndPos = 2582, lMaxLen = 129 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 12, szName = "SizeValue", siType = 1, lPrec = 128, lBegPos = 2584, lEndPos = 2713, lMaxLen = 129 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 13, szName = "SizeString", siType = 1, lPrec = 255, lBegPos = 2715, lEndPos = 2971, lMaxLen = 256 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 14, szName = "ManualEntry", siType = 2, lPrec = 5, lBegPos = 2973, lEndPos = 2981, lMaxLen = 8 }
            };

            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> T_IMPLNADD_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // The key is a single character column, so lKeyLen 258 is DeviceId's lMaxLen of 256
            // plus 2 rather than the 10 seen for numeric keys.
            T_IMPLNADD_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "IMPLNADD", siIdxId = 1, szName = "IMPLNADD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 258, siColIdxId = new short[] { 1 } });
            IMPLNADD_idx = T_IMPLNADD_idx;

            // lRecSize 2983 is ManualEntry's lEndPos 2981 plus 2; siNumCol 14 matches the column
            // list length.
            IMPLNADD_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl {
                szTableName = "IMPLNADD", siNumCol = 14, lRecSize = 2983, lBufSize = 3010, pColumn = IMPLNADD_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = IMPLNADD_idx };
        }

    }

    /// <summary>
    /// Layout of INDACC: four numeric columns with a two-column primary key.
    /// </summary>
    public class INDACC
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> INDACC_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> INDACC_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl INDACC_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return INDACC_tab;
        }

        public INDACC()
        {
            // All four columns are type 2 at 8 positions each, so starts step by 10: 0, 10, 20,
            // 30.
            INDACC_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Indicat", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Show", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Order", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
            };

            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> T_INDACC_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Composite unique key on columns 1 and 2 (Indicat, SLevel); lKeyLen 20 adds 8 + 2 for
            // each of the two key columns.
            T_INDACC_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "INDACC", siIdxId = 1, szName = "INDACC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });
            INDACC_idx = T_INDACC_idx;

            // lRecSize 40 is Order's lEndPos 38 plus 2; lBufSize 58 is a separate literal.
            INDACC_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "INDACC", siNumCol = 4, lRecSize = 40, lBufSize = 58, pColumn = INDACC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INDACC_idx };
        }
    }

    /// <summary>
    /// Layout of INDEVENT: two numeric columns that together form the whole primary key.
    /// </summary>
    public class INDEVENT
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> INDEVENT_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> INDEVENT_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl INDEVENT_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return INDEVENT_tab;
        }

        public INDEVENT()
        {
            // Both columns take 8 positions despite different lPrec values (10 and 5), which
            // changes precision only, not offsets.
            INDEVENT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Indicat", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "EventId", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
            };

            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> T_INDEVENT_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // The key spans both columns, so every column of the table is part of the unique
            // primary key; lKeyLen 20 is 2 × (8 + 2).
            T_INDEVENT_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "INDEVENT", siIdxId = 1, szName = "INDEVENT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });
            INDEVENT_idx = T_INDEVENT_idx;

            // lRecSize 20 is EventId's lEndPos 18 plus 2, the smallest record in this catalog.
            INDEVENT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "INDEVENT", siNumCol = 2, lRecSize = 20, lBufSize = 26, pColumn = INDEVENT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INDEVENT_idx };
        }

    }

    /// <summary>
    /// Layout of INDICAT: fourteen numeric and character columns keyed by the numeric Indicat
    /// column.
    /// </summary>
    public class INDICAT
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> INDICAT_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> INDICAT_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl INDICAT_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return INDICAT_tab;
        }

        public INDICAT()
        {
            // The three character columns have lPrec 50 and take 51 positions, for example
            // Description spans 10 to 61 and the next column starts at 63; the rest take 8.
            INDICAT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Indicat", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 50, lBegPos = 10, lEndPos = 61, lMaxLen = 51 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "IndicatorType", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "FunctionName", siType = 1, lPrec = 50, lBegPos = 73, lEndPos = 124, lMaxLen = 51 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "RefreshTime", siType = 2, lPrec = 10, lBegPos = 126, lEndPos = 134, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "PatientBased", siType = 2, lPrec = 5, lBegPos = 136, lEndPos = 144, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "TextColor", siType = 2, lPrec = 10, lBegPos = 146, lEndPos = 154, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "BackgroundColor", siType = 2, lPrec = 10, lBegPos = 156, lEndPos = 164, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 166, lEndPos = 174, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "IsIntervention", siType = 2, lPrec = 5, lBegPos = 176, lEndPos = 184, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "DetailFunction", siType = 1, lPrec = 50, lBegPos = 186, lEndPos = 237, lMaxLen = 51 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 12, szName = "EventInputData", siType = 2, lPrec = 5, lBegPos = 239, lEndPos = 247, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 13, szName = "RefreshType", siType = 2, lPrec = 5, lBegPos = 249, lEndPos = 257, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 14, szName = "NeedAdditionalParams", siType = 2, lPrec = 5, lBegPos = 259, lEndPos = 267, lMaxLen = 8 }
            };

            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> T_INDICAT_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Primary key on column 1 (Indicat) only; lKeyLen 10 is 8 plus 2.
            T_INDICAT_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "INDICAT", siIdxId = 1, szName = "INDICAT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            INDICAT_idx = T_INDICAT_idx;

            // lRecSize 269 is NeedAdditionalParams' lEndPos 267 plus 2; lBufSize 338 is a separate
            // literal.
            INDICAT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "INDICAT", siNumCol = 14, lRecSize = 269, lBufSize = 338, pColumn = INDICAT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INDICAT_idx };
        }
    }

    /// <summary>
    /// Layout of INDICATH: sixteen columns keyed by its own IndicatH column, carrying Indicat as an
    /// ordinary column alongside most of INDICAT's columns plus Deleted and ModifiedDate.
    /// </summary>
    public class INDICATH
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> INDICATH_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> INDICATH_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl INDICATH_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return INDICATH_tab;
        }

        public INDICATH()
        {
            // Shares many column names with INDICAT but at different offsets, since IndicatH
            // shifts everything after it by 10; NeedAdditionalParams is absent here, so the two
            // layouts cannot be matched by position.
            INDICATH_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "IndicatH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Indicat", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 50, lBegPos = 20, lEndPos = 71, lMaxLen = 51 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "IndicatorType", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "FunctionName", siType = 1, lPrec = 50, lBegPos = 83, lEndPos = 134, lMaxLen = 51 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "RefreshTime", siType = 2, lPrec = 10, lBegPos = 136, lEndPos = 144, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "PatientBased", siType = 2, lPrec = 5, lBegPos = 146, lEndPos = 154, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "TextColor", siType = 2, lPrec = 10, lBegPos = 156, lEndPos = 164, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "BackgroundColor", siType = 2, lPrec = 10, lBegPos = 166, lEndPos = 174, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 176, lEndPos = 184, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 186, lEndPos = 194, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 12, szName = "IsIntervention", siType = 2, lPrec = 5, lBegPos = 196, lEndPos = 204, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 13, szName = "ModifiedDate", siType = 12, lPrec = 1, lBegPos = 206, lEndPos = 214, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 14, szName = "DetailFunction", siType = 1, lPrec = 50, lBegPos = 216, lEndPos = 267, lMaxLen = 51 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 15, szName = "EventInputData", siType = 2, lPrec = 5, lBegPos = 269, lEndPos = 277, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 16, szName = "RefreshType", siType = 2, lPrec = 5, lBegPos = 279, lEndPos = 287, lMaxLen = 8 }
            };

            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> T_INDICATH_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Primary key on column 1 (IndicatH), not on Indicat; lKeyLen 10 is 8 plus 2.
            T_INDICATH_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "INDICATH", siIdxId = 1, szName = "INDICATH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            INDICATH_idx = T_INDICATH_idx;

            // lRecSize 289 is RefreshType's lEndPos 287 plus 2; siNumCol 16 matches the column
            // list length.
            INDICATH_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "INDICATH", siNumCol = 16, lRecSize = 289, lBufSize = 370, pColumn = INDICATH_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INDICATH_idx };
        }
    }

}
