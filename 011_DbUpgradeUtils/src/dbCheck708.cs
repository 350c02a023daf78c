/*
 * Describes the layout of five tables as in-memory values. Each class's constructor builds a list
 * of column descriptors, a list of index descriptors and a table descriptor that points at both
 * lists, and GetTableDefn hands back that table descriptor. Columns sit back to back in a
 * fixed-width record: the first starts at 0, each later one starts two positions after the
 * previous one ends, and the record size is the last end position plus two. Indexes name their key
 * columns by siColId, and each table descriptor picks its primary index by zero-based position in
 * the index list.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils
{
    namespace dbCheck708
    {

        /// <summary>
        /// The three properties have public setters. A caller that replaces ATTYPE_col or
        /// ATTYPE_idx after construction leaves ATTYPE_tab still pointing at the old lists through
        /// pColumn and pIndex.
        /// </summary>
        public class ATTYPE
        {
            public List<dbCheckShared.stHdrOO4Ocol> ATTYPE_col { get; set; }
            public List<dbCheckShared.stHdrOO4Oindex> ATTYPE_idx { get; set; }
            public dbCheckShared.stHdrOO4Otbl ATTYPE_tab { get; set; }

            /// <summary>
            /// Returns the descriptor built by the constructor. It reaches the column and index
            /// lists through pColumn and pIndex, so callers need only this one value.
            /// </summary>
            public dbCheckShared.stHdrOO4Otbl GetTableDefn()
            {
                return ATTYPE_tab;
            }

            public ATTYPE()
            {
                // Each column ends at lBegPos + lMaxLen, and the next begins two positions later:
                // Type spans 0 to 8 and Stored starts at 10. Widening one column means shifting
                // every later column and the table's lRecSize.
                ATTYPE_col = new List<dbCheckShared.stHdrOO4Ocol>() {
					new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "Type", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
					new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Stored", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
					new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "AtSect", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
					new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "AtTab", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
				};
                // siColIdxId lists key columns by siColId, not by list position. lKeyLen is the
                // sum of lMaxLen + 2 over those columns, here 8 + 2 = 10.
                ATTYPE_idx = new List<dbCheckShared.stHdrOO4Oindex>()
                {
                    new dbCheckShared.stHdrOO4Oindex(){ szTableName = "ATTYPE", siIdxId = 1, szName = "ATTYPE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1, } },
                };
                // siNumCol and siNumIdx repeat the list counts, and lRecSize is the last lEndPos
                // plus two (38 + 2 = 40). Edit these together with the lists.
                ATTYPE_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "ATTYPE", siNumCol = 4, lRecSize = 40, lBufSize = 58, pColumn = ATTYPE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = (ATTYPE_idx) };
            }
        }

        public class AUDITHIS
        {
            public List<dbCheckShared.stHdrOO4Ocol> AUDITHIS_col { get; set; }
            public List<dbCheckShared.stHdrOO4Oindex> AUDITHIS_idx { get; set; }
            public dbCheckShared.stHdrOO4Otbl AUDITHIS_tab { get; set; }

            public dbCheckShared.stHdrOO4Otbl GetTableDefn()
            {
                return AUDITHIS_tab;
            }

            public AUDITHIS()
            {
                // TableName's lMaxLen is lPrec + 1 (8 + 1 = 9), the same rule the siType 1 columns
                // elsewhere follow. So TableName ends at 59 and pushes HistoryType's start to 61
                // rather than 60.
                AUDITHIS_col = new List<dbCheckShared.stHdrOO4Ocol>() {
					new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
					new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Date", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
					new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Time", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
					new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "User", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
					new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
					new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "TableName", siType = 96, lPrec = 8, lBegPos = 50, lEndPos = 59, lMaxLen = 9 },
					new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "HistoryType", siType = 2, lPrec = 5, lBegPos = 61, lEndPos = 69, lMaxLen = 8 },
				};
                // The primary index is listed second, so its position differs from its siIdxId.
                // AUDITHIS_USER mixes widths: User contributes 8 + 2 and TableName 9 + 2, giving
                // 21.
                AUDITHIS_idx = new List<dbCheckShared.stHdrOO4Oindex>()
                {
                    new dbCheckShared.stHdrOO4Oindex(){ szTableName = "AUDITHIS", siIdxId = 1, szName = "AUDITHIS_DATE", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{4, 2, } },
                    new dbCheckShared.stHdrOO4Oindex(){ szTableName = "AUDITHIS", siIdxId = 2, szName = "AUDITHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1, } },
                    new dbCheckShared.stHdrOO4Oindex(){ szTableName = "AUDITHIS", siIdxId = 3, szName = "AUDITHIS_USER", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 21, siColIdxId = new short[]{4, 6, } },
                };
                // siPrimaryIdx = 1 selects the second entry, AUDITHIS_PRIMARY. Inserting or
                // reordering an index without updating it would make the table name a different
                // index. lRecSize 71 is HistoryType's end of 69 plus 2.
                AUDITHIS_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "AUDITHIS", siNumCol = 7, lRecSize = 71, lBufSize = 98, pColumn = AUDITHIS_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = (AUDITHIS_idx) };
            }
        }

        public class AUDITLOG
        {
            public List<dbCheckShared.stHdrOO4Ocol> AUDITLOG_col { get; set; }
            public List<dbCheckShared.stHdrOO4Oindex> AUDITLOG_idx { get; set; }
            public dbCheckShared.stHdrOO4Otbl AUDITLOG_tab { get; set; }

            public dbCheckShared.stHdrOO4Otbl GetTableDefn()
            {
                return AUDITLOG_tab;
            }

            public AUDITLOG()
            {
                // The long text columns follow the same spacing: PrimaryInfo has lPrec 255 and
                // lMaxLen 256 and spans 61 to 317, so AdditionalInfo starts at 319.
                AUDITLOG_col = new List<dbCheckShared.stHdrOO4Ocol>() {
					new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
					new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Date", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
					new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "User", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
					new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "Station", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
					new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "ActionType", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
					new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "TableName", siType = 1, lPrec = 8, lBegPos = 50, lEndPos = 59, lMaxLen = 9 },
					new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "PrimaryInfo", siType = 1, lPrec = 255, lBegPos = 61, lEndPos = 317, lMaxLen = 256 },
					new dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "AdditionalInfo", siType = 1, lPrec = 255, lBegPos = 319, lEndPos = 575, lMaxLen = 256 },
					new dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "HashValue", siType = 1, lPrec = 45, lBegPos = 577, lEndPos = 623, lMaxLen = 46 },
					new dbCheckShared.stHdrOO4Ocol() { siColId = 10, szName = "SecondarySortKey", siType = 2, lPrec = 5, lBegPos = 625, lEndPos = 633, lMaxLen = 8 },
					new dbCheckShared.stHdrOO4Ocol() { siColId = 11, szName = "Auditlog", siType = 96, lPrec = 28, lBegPos = 635, lEndPos = 664, lMaxLen = 29 },
				};
                // AUDITLOG_PRIMARY keys on column 11 alone, with lKeyLen 29 + 2 = 31. The date,
                // patient and user keys use Date by itself (10) or Date paired with one 8-wide
                // column (20).
                AUDITLOG_idx = new List<dbCheckShared.stHdrOO4Oindex>()
                {
                    new dbCheckShared.stHdrOO4Oindex(){ szTableName = "AUDITLOG", siIdxId = 1, szName = "AUDITLOG_DATEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{2, } },
                    new dbCheckShared.stHdrOO4Oindex(){ szTableName = "AUDITLOG", siIdxId = 2, szName = "AUDITLOG_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{1, 2, } },
                    new dbCheckShared.stHdrOO4Oindex(){ szTableName = "AUDITLOG", siIdxId = 3, szName = "AUDITLOG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 31, siColIdxId = new short[]{11, } },
                    new dbCheckShared.stHdrOO4Oindex(){ szTableName = "AUDITLOG", siIdxId = 4, szName = "AUDITLOG_USERKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{3, 2, } },
                };
                // The primary index is third in the list, so siPrimaryIdx is 2. lRecSize 666 is
                // Auditlog's end of 664 plus 2.
                AUDITLOG_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "AUDITLOG", siNumCol = 11, lRecSize = 666, lBufSize = 698, pColumn = AUDITLOG_col, siNumIdx = 4, siPrimaryIdx = 2, pIndex = (AUDITLOG_idx) };
            }
        }

        public class AUTHLOG
        {
            public List<dbCheckShared.stHdrOO4Ocol> AUTHLOG_col { get; set; }
            public List<dbCheckShared.stHdrOO4Oindex> AUTHLOG_idx { get; set; }
            public dbCheckShared.stHdrOO4Otbl AUTHLOG_tab { get; set; }

            public dbCheckShared.stHdrOO4Otbl GetTableDefn()
            {
                return AUTHLOG_tab;
            }

            public AUTHLOG()
            {
                // AuthLogon has lMaxLen 17 (lPrec 16 + 1), so later columns start at odd
                // positions: AuthUser at 29 and AuthType at 39. The two-position gap holds
                // regardless of width.
                AUTHLOG_col = new List<dbCheckShared.stHdrOO4Ocol>() {
					new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "AuthLog", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
					new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "AuthLogon", siType = 96, lPrec = 16, lBegPos = 10, lEndPos = 27, lMaxLen = 17 },
					new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "AuthUser", siType = 2, lPrec = 10, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
					new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "AuthType", siType = 1, lPrec = 32, lBegPos = 39, lEndPos = 72, lMaxLen = 33 },
					new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "IsPINAttempt", siType = 2, lPrec = 5, lBegPos = 74, lEndPos = 82, lMaxLen = 8 },
					new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "Action", siType = 2, lPrec = 5, lBegPos = 84, lEndPos = 92, lMaxLen = 8 },
					new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "Date", siType = 12, lPrec = 1, lBegPos = 94, lEndPos = 102, lMaxLen = 8 },
					new dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "Time", siType = 2, lPrec = 10, lBegPos = 104, lEndPos = 112, lMaxLen = 8 },
					new dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "LogonUser", siType = 2, lPrec = 10, lBegPos = 114, lEndPos = 122, lMaxLen = 8 },
					new dbCheckShared.stHdrOO4Ocol() { siColId = 10, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 124, lEndPos = 132, lMaxLen = 8 },
				};
                // All three non-primary keys end with Date and Time (columns 7 and 8).
                // AUTHLOG_AUTHLOGON is 17 + 2 for AuthLogon plus 10 each for Date and Time, giving
                // 39. The other two keys lead with an 8-wide column and come to 30.
                AUTHLOG_idx = new List<dbCheckShared.stHdrOO4Oindex>()
                {
                    new dbCheckShared.stHdrOO4Oindex(){ szTableName = "AUTHLOG", siIdxId = 1, szName = "AUTHLOG_AUTHLOGON", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 39, siColIdxId = new short[]{2, 7, 8, } },
                    new dbCheckShared.stHdrOO4Oindex(){ szTableName = "AUTHLOG", siIdxId = 2, szName = "AUTHLOG_AUTHUSER", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[]{3, 7, 8, } },
                    new dbCheckShared.stHdrOO4Oindex(){ szTableName = "AUTHLOG", siIdxId = 3, szName = "AUTHLOG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1, } },
                    new dbCheckShared.stHdrOO4Oindex(){ szTableName = "AUTHLOG", siIdxId = 4, szName = "AUTHLOG_STATIONID", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[]{10, 7, 8, } },
                };
                // AUTHLOG_PRIMARY is the third index listed, hence siPrimaryIdx 2. lRecSize 134
                // follows from StationId ending at 132.
                AUTHLOG_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "AUTHLOG", siNumCol = 10, lRecSize = 134, lBufSize = 170, pColumn = AUTHLOG_col, siNumIdx = 4, siPrimaryIdx = 2, pIndex = (AUTHLOG_idx) };
            }
        }

        /// <summary>
        /// Unlike the other tables here, AUTOLMAP's unique primary index spans two columns, so
        /// uniqueness is declared over the Id and Value pair rather than Id alone.
        /// </summary>
        public class AUTOLMAP
        {

            public List<dbCheckShared.stHdrOO4Ocol> AUTOLMAP_col { get; set; }
            public List<dbCheckShared.stHdrOO4Oindex> AUTOLMAP_idx { get; set; }
            public dbCheckShared.stHdrOO4Otbl AUTOLMAP_tab { get; set; }

            public dbCheckShared.stHdrOO4Otbl GetTableDefn()
            {
                return AUTOLMAP_tab;
            }

            public AUTOLMAP()
            {
                // DisplayText takes 256 positions, from 20 to 276, which is most of the
                // 278-position record.
                AUTOLMAP_col = new List<dbCheckShared.stHdrOO4Ocol>() {
					new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
					new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Value", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
					new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "DisplayText", siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256 },
				};
                // The key length of 20 is 8 + 2 for Id plus 8 + 2 for Value.
                AUTOLMAP_idx = new List<dbCheckShared.stHdrOO4Oindex>()
                {
                    new dbCheckShared.stHdrOO4Oindex(){ szTableName = "AUTOLMAP", siIdxId = 1, szName = "AUTOLMAP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{1, 2, } },
                };
                // With a single index, siPrimaryIdx is 0. lRecSize 278 is DisplayText's end of 276
                // plus 2.
                AUTOLMAP_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "AUTOLMAP", siNumCol = 3, lRecSize = 278, lBufSize = 286, pColumn = AUTOLMAP_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = (AUTOLMAP_idx) };
            }
        }
    }
}
