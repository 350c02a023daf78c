/*
 * Defines the expected layout of seven tables (ATDISPL, ATSECT, ATTAB, ATTYPE, AUDITHIS, AUDITLOG,
 * AUTHLOG), using the shared stHdrOO4O types. Each class's constructor builds the column list
 * first, then the index list, then a table definition that holds references to both lists.
 * GetTableDefn hands that definition to callers. All values are literals, but they follow fixed
 * rules: column positions are laid end to end with 2 bytes between columns, each key length is the
 * sum of its columns' widths plus 2 per column, and counts and positions must agree with the
 * lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// Table ATDISPL has three type-2 columns and a single primary index on column 1.
    /// </summary>
    public class ATDISPL
    {
        public List<stHdrOO4Ocol> ATDISPL_col { get; set; }
        public List<stHdrOO4Oindex> ATDISPL_idx { get; set; }
        /// <summary>
        /// The definition's pColumn and pIndex hold the list objects assigned in the constructor.
        /// Assigning a new list to ATDISPL_col or ATDISPL_idx later does not change what the
        /// definition points to.
        /// </summary>
        public stHdrOO4Otbl ATDISPL_tab { get; set; }
        /// <summary>
        /// Returns whatever ATDISPL_tab currently holds, so a value set through the property is
        /// what callers receive.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return ATDISPL_tab; }

        public ATDISPL()
        {
            // Each column starts 2 bytes after the previous lEndPos. A type-2 column is 8 bytes
            // wide, so the three columns span 0–8, 10–18 and 20–28.
            ATDISPL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "AtDisplay", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "ModuleID", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "AtTab", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
            };

            // siColIdxId lists siColId values, which start at 1, not positions in the column list.
            // siFldsInKey equals that array's length. lKeyLen 10 is AtDisplay's lMaxLen 8 plus 2.
            ATDISPL_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "ATDISPL", siIdxId = 1, szName = "ATDISPL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            };

            // Built last because it takes references to the two lists; built earlier, pColumn and
            // pIndex would be null. lRecSize 30 is the last lEndPos 28 plus 2. siPrimaryIdx counts
            // from 0 in the index list, and the primary index is here the only entry.
            ATDISPL_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "ATDISPL",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = ATDISPL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ATDISPL_idx
            };
        }
    }


    /// <summary>
    /// Table ATSECT has three type-2 columns plus a text Description, keyed on AtSect.
    /// </summary>
    public class ATSECT
    {
        public List<stHdrOO4Ocol> ATSECT_col { get; set; }
        public List<stHdrOO4Oindex> ATSECT_idx { get; set; }
        public stHdrOO4Otbl ATSECT_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return ATSECT_tab; }

        public ATSECT()
        {
            // For type 1, lMaxLen is lPrec + 1: Description has lPrec 20, so it takes 21 bytes
            // from 20 to 41, and Inactive starts at 43.
            ATSECT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "AtSect", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Order", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 20, lBegPos = 20, lEndPos = 41, lMaxLen = 21 },
                new stHdrOO4Ocol { siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 }
            };

            // The single primary key covers only AtSect: 8 + 2 = 10.
            ATSECT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "ATSECT", siIdxId = 1, szName = "ATSECT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            };

            // lRecSize 53 is Inactive's lEndPos 51 plus 2. siNumCol 4 must match the four entries
            // in ATSECT_col.
            ATSECT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "ATSECT",
                siNumCol = 4,
                lRecSize = 53,
                lBufSize = 66,
                pColumn = ATSECT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ATSECT_idx
            };
        }
    }


    /// <summary>
    /// Table ATTAB has seven columns, with a non-unique index on AtSect beside the primary index on
    /// AtTab.
    /// </summary>
    public class ATTAB
    {
        public List<stHdrOO4Ocol> ATTAB_col { get; set; }
        public List<stHdrOO4Oindex> ATTAB_idx { get; set; }
        public stHdrOO4Otbl ATTAB_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return ATTAB_tab; }

        public ATTAB()
        {
            // Type-2 columns are 8 bytes whatever their lPrec (5 or 10), so only Description (21
            // bytes, 30–51) breaks the 10-byte step; Type starts at 53.
            ATTAB_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "AtTab", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "AtSect", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Order", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Description", siType = 1, lPrec = 20, lBegPos = 30, lEndPos = 51, lMaxLen = 21 },
                new stHdrOO4Ocol { siColId = 5, szName = "Type", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "AvailablePa", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8 }
            };

            // The indexes appear in name order, so ATTAB_ATSECT, on column 2 (AtSect), comes
            // first. The primary index has siIdxId 2 but sits at position 1, which is the value
            // siPrimaryIdx must hold.
            ATTAB_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "ATTAB", siIdxId = 1, szName = "ATTAB_ATSECT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } },
                new stHdrOO4Oindex { szTableName = "ATTAB", siIdxId = 2, szName = "ATTAB_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            };

            // lRecSize 83 is AvailablePa's lEndPos 81 plus 2. siNumIdx 2 and siPrimaryIdx 1 follow
            // the index list above.
            ATTAB_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "ATTAB",
                siNumCol = 7,
                lRecSize = 83,
                lBufSize = 114,
                pColumn = ATTAB_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = ATTAB_idx
            };
        }
    }


    /// <summary>
    /// Table ATTYPE has four type-2 columns, keyed on Type.
    /// </summary>
    public class ATTYPE
    {
        public List<stHdrOO4Ocol> ATTYPE_col { get; set; }
        public List<stHdrOO4Oindex> ATTYPE_idx { get; set; }
        public stHdrOO4Otbl ATTYPE_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return ATTYPE_tab; }

        public ATTYPE()
        {
            // Type and Stored have lPrec 5 and AtSect and AtTab have lPrec 10, yet all four take 8
            // bytes, at 0, 10, 20 and 30.
            ATTYPE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Type", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Stored", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "AtSect", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "AtTab", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
            };

            // The primary key covers column 1, Type, so lKeyLen is 8 + 2 = 10.
            ATTYPE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "ATTYPE", siIdxId = 1, szName = "ATTYPE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            };

            // lRecSize 40 is AtTab's lEndPos 38 plus 2.
            ATTYPE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "ATTYPE",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = ATTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ATTYPE_idx
            };
        }
    }


    /// <summary>
    /// Table AUDITHIS has seven columns and three indexes, two of them on two columns.
    /// </summary>
    public class AUDITHIS
    {
        public List<stHdrOO4Ocol> AUDITHIS_col { get; set; }
        public List<stHdrOO4Oindex> AUDITHIS_idx { get; set; }
        public stHdrOO4Otbl AUDITHIS_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return AUDITHIS_tab; }

        public AUDITHIS()
        {
            // Date (type 12) takes 8 bytes like a type-2 column. TableName (type 96, lPrec 8)
            // takes lPrec + 1 = 9 bytes, from 50 to 59, so HistoryType starts at 61.
            AUDITHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Date", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Time", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "User", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "TableName", siType = 96, lPrec = 8, lBegPos = 50, lEndPos = 59, lMaxLen = 9 },
                new stHdrOO4Ocol { siColId = 7, szName = "HistoryType", siType = 2, lPrec = 5, lBegPos = 61, lEndPos = 69, lMaxLen = 8 }
            };

            // AUDITHIS_DATE keys on column 4 (User) and then column 2 (Date): 10 + 10 = 20.
            // AUDITHIS_USER keys on User and then TableName: 10 + (9 + 2) = 21. Key columns go in
            // siColIdxId order, not column order.
            AUDITHIS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "AUDITHIS", siIdxId = 1, szName = "AUDITHIS_DATE", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 4, 2 } },
                new stHdrOO4Oindex { szTableName = "AUDITHIS", siIdxId = 2, szName = "AUDITHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
                new stHdrOO4Oindex { szTableName = "AUDITHIS", siIdxId = 3, szName = "AUDITHIS_USER", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 21, siColIdxId = new short[] { 4, 6 } }
            };

            // The primary index is second in name order, so siPrimaryIdx is 1. lRecSize 71 is
            // HistoryType's lEndPos 69 plus 2.
            AUDITHIS_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "AUDITHIS",
                siNumCol = 7,
                lRecSize = 71,
                lBufSize = 98,
                pColumn = AUDITHIS_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = AUDITHIS_idx
            };
        }
    }


    /// <summary>
    /// Table AUDITLOG has eleven columns. Its primary key is the last column, and three non-unique
    /// indexes all end in or consist of Date.
    /// </summary>
    public class AUDITLOG
    {
        public List<stHdrOO4Ocol> AUDITLOG_col { get; set; }
        public List<stHdrOO4Oindex> AUDITLOG_idx { get; set; }
        public stHdrOO4Otbl AUDITLOG_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return AUDITLOG_tab; }

        public AUDITLOG()
        {
            // The wide text columns keep the lPrec + 1 rule: PrimaryInfo and AdditionalInfo take
            // 256 bytes each (61–317 and 319–575), HashValue takes 46 (577–623), and the type-96
            // Auditlog takes 29 (635–664).
            AUDITLOG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Date", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "User", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Station", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "ActionType", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "TableName", siType = 1, lPrec = 8, lBegPos = 50, lEndPos = 59, lMaxLen = 9 },
                new stHdrOO4Ocol { siColId = 7, szName = "PrimaryInfo", siType = 1, lPrec = 255, lBegPos = 61, lEndPos = 317, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 8, szName = "AdditionalInfo", siType = 1, lPrec = 255, lBegPos = 319, lEndPos = 575, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 9, szName = "HashValue", siType = 1, lPrec = 45, lBegPos = 577, lEndPos = 623, lMaxLen = 46 },
                new stHdrOO4Ocol { siColId = 10, szName = "SecondarySortKey", siType = 2, lPrec = 5, lBegPos = 625, lEndPos = 633, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "Auditlog", siType = 96, lPrec = 28, lBegPos = 635, lEndPos = 664, lMaxLen = 29 }
            };

            // AUDITLOG_PRIMARY keys on column 11, not column 1, so its lKeyLen is 29 + 2 = 31. The
            // patient and user keys each pair one 8-byte column with Date: 10 + 10 = 20.
            AUDITLOG_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "AUDITLOG", siIdxId = 1, szName = "AUDITLOG_DATEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } },
                new stHdrOO4Oindex { szTableName = "AUDITLOG", siIdxId = 2, szName = "AUDITLOG_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } },
                new stHdrOO4Oindex { szTableName = "AUDITLOG", siIdxId = 3, szName = "AUDITLOG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 31, siColIdxId = new short[] { 11 } },
                new stHdrOO4Oindex { szTableName = "AUDITLOG", siIdxId = 4, szName = "AUDITLOG_USERKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 3, 2 } }
            };

            // lRecSize 666 is Auditlog's lEndPos 664 plus 2. AUDITLOG_PRIMARY is third in name
            // order, giving siPrimaryIdx 2.
            AUDITLOG_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "AUDITLOG",
                siNumCol = 11,
                lRecSize = 666,
                lBufSize = 698,
                pColumn = AUDITLOG_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = AUDITLOG_idx
            };
        }
    }


    /// <summary>
    /// Table AUTHLOG has ten columns. Three non-unique indexes each end in Date then Time, and the
    /// primary index is on AuthLog.
    /// </summary>
    public class AUTHLOG
    {
        public List<stHdrOO4Ocol> AUTHLOG_col { get; set; }
        public List<stHdrOO4Oindex> AUTHLOG_idx { get; set; }
        public stHdrOO4Otbl AUTHLOG_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return AUTHLOG_tab; }

        public AUTHLOG()
        {
            // AuthLogon (type 96, lPrec 16) takes 17 bytes, 10–27, so every later column is
            // offset: AuthUser starts at 29. AuthType then takes 33 bytes, 39–72.
            AUTHLOG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "AuthLog", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "AuthLogon", siType = 96, lPrec = 16, lBegPos = 10, lEndPos = 27, lMaxLen = 17 },
                new stHdrOO4Ocol { siColId = 3, szName = "AuthUser", siType = 2, lPrec = 10, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "AuthType", siType = 1, lPrec = 32, lBegPos = 39, lEndPos = 72, lMaxLen = 33 },
                new stHdrOO4Ocol { siColId = 5, szName = "IsPINAttempt", siType = 2, lPrec = 5, lBegPos = 74, lEndPos = 82, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Action", siType = 2, lPrec = 5, lBegPos = 84, lEndPos = 92, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Date", siType = 12, lPrec = 1, lBegPos = 94, lEndPos = 102, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Time", siType = 2, lPrec = 10, lBegPos = 104, lEndPos = 112, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "LogonUser", siType = 2, lPrec = 10, lBegPos = 114, lEndPos = 122, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 124, lEndPos = 132, lMaxLen = 8 }
            };

            // AUTHLOG_AUTHLOGON is (17 + 2) + 10 + 10 = 39. The AuthUser and StationId keys use
            // only 8-byte columns, so each is 10 × 3 = 30.
            AUTHLOG_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "AUTHLOG", siIdxId = 1, szName = "AUTHLOG_AUTHLOGON", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 39, siColIdxId = new short[] { 2, 7, 8 } },
                new stHdrOO4Oindex { szTableName = "AUTHLOG", siIdxId = 2, szName = "AUTHLOG_AUTHUSER", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 3, 7, 8 } },
                new stHdrOO4Oindex { szTableName = "AUTHLOG", siIdxId = 3, szName = "AUTHLOG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
                new stHdrOO4Oindex { szTableName = "AUTHLOG", siIdxId = 4, szName = "AUTHLOG_STATIONID", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 10, 7, 8 } }
            };

            // lRecSize 134 is StationId's lEndPos 132 plus 2. AUTHLOG_PRIMARY is third of four in
            // name order, so siPrimaryIdx is 2.
            AUTHLOG_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "AUTHLOG",
                siNumCol = 10,
                lRecSize = 134,
                lBufSize = 170,
                pColumn = AUTHLOG_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = AUTHLOG_idx
            };
        }
    }
}
