/*
 * Holds six hard-coded table definitions, one class per table, each built entirely in its
 * constructor from literal values. Each constructor fills a column list, then an index list, then
 * a table header whose pColumn and pIndex point at those same two list objects, so edits made to
 * either list show through the header. GetTableDefn only hands back the header the constructor
 * built and does no copying or checking. Byte offsets follow one pattern in every class: each
 * column starts two bytes after the previous one ends and ends at its start plus lMaxLen. lRecSize
 * is the last column's end plus two.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// Definition of the table whose szTableName is ELMAH$ERROR; the class name uses '_' where the
    /// stored name uses '$', so the string literal, not the class name, is the table name.
    /// </summary>
    public class ELMAH_ERROR
    {
        /// <summary>
        /// Columns in siColId order. The header's pColumn refers to this same list instance, so
        /// assigning a new list through this setter later leaves the header still pointing at the
        /// old one.
        /// </summary>
        public List<stHdrOO4Ocol> ELMAH_ERROR_col { get; set; }
        /// <summary>
        /// Order matters here: the header's siPrimaryIdx is a zero-based position in this list, not
        /// an siIdxId.
        /// </summary>
        public List<stHdrOO4Oindex> ELMAH_ERROR_idx { get; set; }
        /// <summary>
        /// Header returned by GetTableDefn. Its siNumCol, siNumIdx, lRecSize and lBufSize are
        /// literals, not counted from the lists, so they must be edited by hand whenever a column
        /// or index changes.
        /// </summary>
        public stHdrOO4Otbl ELMAH_ERROR_tab { get; set; }

        /// <summary>
        /// Returns whatever ELMAH_ERROR_tab currently holds, which is the constructor's header
        /// unless a caller has reassigned the property.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ELMAH_ERROR_tab;
        }

        /// <summary>
        /// Builds columns, then indexes, then the header; the header initializer reads both list
        /// properties, so building it first would store null in pColumn and pIndex.
        /// </summary>
        public ELMAH_ERROR()
        {
            // ERRORID spans 0..65, and lMaxLen 65 is lPrec 64 plus one, so APPLICATION starts at
            // 67 and ends at 67 + 121 = 188. Every siType 0 column has lMaxLen equal to lPrec plus
            // one, while the siType 2 and siType 12 columns take 8 bytes whatever their lPrec.
            ELMAH_ERROR_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "ERRORID", siType = 0, lPrec = 64, lBegPos = 0, lEndPos = 65, lMaxLen = 65 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "APPLICATION", siType = 0, lPrec = 120, lBegPos = 67, lEndPos = 188, lMaxLen = 121 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "HOST", siType = 0, lPrec = 60, lBegPos = 190, lEndPos = 251, lMaxLen = 61 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "TYPE", siType = 0, lPrec = 200, lBegPos = 253, lEndPos = 454, lMaxLen = 201 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "SOURCE", siType = 0, lPrec = 120, lBegPos = 456, lEndPos = 577, lMaxLen = 121 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "MESSAGE", siType = 0, lPrec = 1000, lBegPos = 579, lEndPos = 1580, lMaxLen = 1001 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "USERNAME", siType = 0, lPrec = 100, lBegPos = 1582, lEndPos = 1683, lMaxLen = 101 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "STATUSCODE", siType = 2, lPrec = 0, lBegPos = 1685, lEndPos = 1693, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "TIMEUTC", siType = 12, lPrec = 1, lBegPos = 1695, lEndPos = 1703, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "SEQUENCENUMBER", siType = 2, lPrec = 0, lBegPos = 1705, lEndPos = 1713, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "ALLXML", siType = 0, lPrec = 4000, lBegPos = 1715, lEndPos = 5716, lMaxLen = 4001 },
            };
            // siColIdxId entries name columns by their 1-based siColId, not by list position, so {
            // 1 } below means ERRORID.
            var idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Primary key on ERRORID; lKeyLen 67 is that column's lMaxLen 65 plus two.
            idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "ELMAH$ERROR",
                siIdxId = 1,
                szName = "ELMAH$ERROR_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 67,
                siColIdxId = new short[] { 1 }
            });
            // siFldsInKey is 3 and siColIdxId has three entries, as in every index in this file,
            // where the array length equals siFldsInKey. The first entry is 2 (APPLICATION), and
            // lKeyLen 123 equals APPLICATION's lMaxLen 121 plus two.
            idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "ELMAH$ERROR",
                siIdxId = 2,
                szName = "IDX_ELMAH$ERROR_APP_TIME_SEQ",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 123,
                siColIdxId = new short[] { 2, 0, 0 }
            });
            ELMAH_ERROR_idx = idx;
            // lRecSize 5718 is ALLXML's lEndPos 5716 plus two. siPrimaryIdx 0 selects the first
            // list entry, ELMAH$ERROR_PK. lBufSize is a separate literal, 64 bytes above lRecSize
            // in this table.
            ELMAH_ERROR_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "ELMAH$ERROR",
                siNumCol = 11,
                lRecSize = 5718,
                lBufSize = 5782,
                pColumn = ELMAH_ERROR_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = ELMAH_ERROR_idx
            };
        }
    }

    /// <summary>
    /// Definition of EMAILCD: nine columns and one index, which is the primary key.
    /// </summary>
    public class EMAILCD
    {
        public List<stHdrOO4Ocol> EMAILCD_col { get; set; }
        public List<stHdrOO4Oindex> EMAILCD_idx { get; set; }
        public stHdrOO4Otbl EMAILCD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EMAILCD_tab;
        }

        /// <summary>
        /// Same build order as the other constructors: columns, then the index, then the header
        /// that captures both lists.
        /// </summary>
        public EMAILCD()
        {
            // BODY (siType 113) is the one column here whose lMaxLen, 484, is not lPrec plus one.
            // It still follows the offset chain, 443 + 484 = 927, which puts AddNoteCode at 929.
            EMAILCD_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "EMailCd", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 50, lBegPos = 9, lEndPos = 60, lMaxLen = 51 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Priority", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "Subject", siType = 1, lPrec = 100, lBegPos = 82, lEndPos = 183, lMaxLen = 101 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "FileName", siType = 1, lPrec = 255, lBegPos = 185, lEndPos = 441, lMaxLen = 256 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "BODY", siType = 113, lPrec = 1, lBegPos = 443, lEndPos = 927, lMaxLen = 484 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "AddNoteCode", siType = 96, lPrec = 6, lBegPos = 929, lEndPos = 936, lMaxLen = 7 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "TemplateType", siType = 2, lPrec = 5, lBegPos = 938, lEndPos = 946, lMaxLen = 8 },
            };
            var idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Sole index, on EMailCd; lKeyLen 9 is its lMaxLen 7 plus two.
            idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "EMAILCD",
                siIdxId = 1,
                szName = "EMAILCD_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 }
            });
            EMAILCD_idx = idx;
            // lRecSize 948 is TemplateType's lEndPos 946 plus two. With a single index,
            // siPrimaryIdx 0 is the only position that points at it.
            EMAILCD_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "EMAILCD",
                siNumCol = 9,
                lRecSize = 948,
                lBufSize = 978,
                pColumn = EMAILCD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EMAILCD_idx
            };
        }
    }

    /// <summary>
    /// Definition of EMAILSET: twelve columns, all siType 1 except SmtpPort and UseSSL, and a
    /// primary index on the first column.
    /// </summary>
    public class EMAILSET
    {
        public List<stHdrOO4Ocol> EMAILSET_col { get; set; }
        public List<stHdrOO4Oindex> EMAILSET_idx { get; set; }
        public stHdrOO4Otbl EMAILSET_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EMAILSET_tab;
        }

        public EMAILSET()
        {
            // Most columns have lPrec 255 and so take 256 bytes, for example FromAddress 0..256
            // and FromName 258..514. SmtpPass is the one shorter text column, at 101 bytes, and
            // SmtpPort and UseSSL take 8 each.
            EMAILSET_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "FromAddress", siType = 1, lPrec = 255, lBegPos = 0, lEndPos = 256, lMaxLen = 256 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "FromName", siType = 1, lPrec = 255, lBegPos = 258, lEndPos = 514, lMaxLen = 256 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "SmtpServerURL", siType = 1, lPrec = 255, lBegPos = 516, lEndPos = 772, lMaxLen = 256 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "SmtpPort", siType = 2, lPrec = 10, lBegPos = 774, lEndPos = 782, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "UseSSL", siType = 2, lPrec = 5, lBegPos = 784, lEndPos = 792, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "SmtpUser", siType = 1, lPrec = 255, lBegPos = 794, lEndPos = 1050, lMaxLen = 256 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "SmtpPass", siType = 1, lPrec = 100, lBegPos = 1052, lEndPos = 1153, lMaxLen = 101 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "ClientID", siType = 1, lPrec = 255, lBegPos = 1155, lEndPos = 1411, lMaxLen = 256 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "ClientSecret", siType = 1, lPrec = 255, lBegPos = 1413, lEndPos = 1669, lMaxLen = 256 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "TenantID", siType = 1, lPrec = 255, lBegPos = 1671, lEndPos = 1927, lMaxLen = 256 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "Scope", siType = 1, lPrec = 255, lBegPos = 1929, lEndPos = 2185, lMaxLen = 256 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 12, szName = "WebServiceURL", siType = 1, lPrec = 255, lBegPos = 2187, lEndPos = 2443, lMaxLen = 256 },
            };
            var idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Primary index on FromAddress; lKeyLen 258 is its lMaxLen 256 plus two.
            idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "EMAILSET",
                siIdxId = 1,
                szName = "EMAILSET_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 258,
                siColIdxId = new short[] { 1 }
            });
            EMAILSET_idx = idx;
            // lRecSize 2445 is WebServiceURL's lEndPos 2443 plus two. siNumCol 12 and siNumIdx 1
            // match the list counts only because they are kept in step by hand.
            EMAILSET_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "EMAILSET",
                siNumCol = 12,
                lRecSize = 2445,
                lBufSize = 2474,
                pColumn = EMAILSET_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EMAILSET_idx
            };
        }
    }

    /// <summary>
    /// Definition of EMPHIS. Its first index is a non-unique one on Employer, so the primary index
    /// sits second in the list.
    /// </summary>
    public class EMPHIS
    {
        public List<stHdrOO4Ocol> EMPHIS_col { get; set; }
        public List<stHdrOO4Oindex> EMPHIS_idx { get; set; }
        public stHdrOO4Otbl EMPHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EMPHIS_tab;
        }

        /// <summary>
        /// Columns, then indexes, then the header; the index order chosen here fixes the value
        /// siPrimaryIdx must carry.
        /// </summary>
        public EMPHIS()
        {
            // Note spans 220..4221, over 4000 bytes, so every later column starts above 4200;
            // AddressOther begins at 4221 + 2 = 4223.
            EMPHIS_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Employer", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Name", siType = 96, lPrec = 50, lBegPos = 20, lEndPos = 71, lMaxLen = 51 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Address1", siType = 96, lPrec = 30, lBegPos = 73, lEndPos = 104, lMaxLen = 31 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "Address2", siType = 96, lPrec = 30, lBegPos = 106, lEndPos = 137, lMaxLen = 31 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "City", siType = 96, lPrec = 24, lBegPos = 139, lEndPos = 164, lMaxLen = 25 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "Province", siType = 96, lPrec = 6, lBegPos = 166, lEndPos = 173, lMaxLen = 7 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "Postal", siType = 96, lPrec = 15, lBegPos = 175, lEndPos = 191, lMaxLen = 16 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "Area", siType = 96, lPrec = 4, lBegPos = 193, lEndPos = 198, lMaxLen = 5 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "Telephone", siType = 96, lPrec = 8, lBegPos = 200, lEndPos = 209, lMaxLen = 9 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "Ext", siType = 1, lPrec = 6, lBegPos = 211, lEndPos = 218, lMaxLen = 7 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 12, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 220, lEndPos = 4221, lMaxLen = 4001 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 13, szName = "AddressOther", siType = 96, lPrec = 15, lBegPos = 4223, lEndPos = 4239, lMaxLen = 16 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 14, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4241, lEndPos = 4249, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 15, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4251, lEndPos = 4259, lMaxLen = 8 },
            };
            var idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Non-unique index on Employer (siColId 2). It is added first, which makes it list
            // position 0. lKeyLen 10 is that column's 8 bytes plus two.
            idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "EMPHIS",
                siIdxId = 1,
                szName = "EMPHIS_EMPLOYER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });
            // Primary index on Id. It has siIdxId 2 but list position 1, and the list position is
            // the value the header stores in siPrimaryIdx.
            idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "EMPHIS",
                siIdxId = 2,
                szName = "EMPHIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            EMPHIS_idx = idx;
            // siPrimaryIdx 1 picks EMPHIS_PRIMARY. Swapping the two idx.Add calls without changing
            // it would mark EMPHIS_EMPLOYER as primary. lRecSize 4261 is Audit's lEndPos 4259 plus
            // two.
            EMPHIS_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "EMPHIS",
                siNumCol = 15,
                lRecSize = 4261,
                lBufSize = 4298,
                pColumn = EMPHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = EMPHIS_idx
            };
        }
    }

    /// <summary>
    /// Definition of EMPLOYER. Its columns are those of EMPHIS from Employer onward, without the
    /// leading Id, so each shared column sits 10 bytes lower; Audit, for example, starts at 4241
    /// here and at 4251 in EMPHIS.
    /// </summary>
    public class EMPLOYER
    {
        public List<stHdrOO4Ocol> EMPLOYER_col { get; set; }
        public List<stHdrOO4Oindex> EMPLOYER_idx { get; set; }
        public stHdrOO4Otbl EMPLOYER_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EMPLOYER_tab;
        }

        public EMPLOYER()
        {
            // Employer at 0..8 is an 8-byte siType 2 column, so Name starts at 10 and ends at 10 +
            // 51 = 61.
            EMPLOYER_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Employer", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Name", siType = 96, lPrec = 50, lBegPos = 10, lEndPos = 61, lMaxLen = 51 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Address1", siType = 96, lPrec = 30, lBegPos = 63, lEndPos = 94, lMaxLen = 31 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Address2", siType = 96, lPrec = 30, lBegPos = 96, lEndPos = 127, lMaxLen = 31 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "City", siType = 96, lPrec = 24, lBegPos = 129, lEndPos = 154, lMaxLen = 25 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "Province", siType = 96, lPrec = 6, lBegPos = 156, lEndPos = 163, lMaxLen = 7 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "Postal", siType = 96, lPrec = 15, lBegPos = 165, lEndPos = 181, lMaxLen = 16 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "Area", siType = 96, lPrec = 4, lBegPos = 183, lEndPos = 188, lMaxLen = 5 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "Telephone", siType = 96, lPrec = 8, lBegPos = 190, lEndPos = 199, lMaxLen = 9 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "Ext", siType = 1, lPrec = 6, lBegPos = 201, lEndPos = 208, lMaxLen = 7 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 210, lEndPos = 4211, lMaxLen = 4001 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 12, szName = "AddressOther", siType = 96, lPrec = 15, lBegPos = 4213, lEndPos = 4229, lMaxLen = 16 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 13, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4231, lEndPos = 4239, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 14, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4241, lEndPos = 4249, lMaxLen = 8 },
            };
            var idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Non-unique index on Name (siColId 2); lKeyLen 53 is Name's lMaxLen 51 plus two.
            idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "EMPLOYER",
                siIdxId = 1,
                szName = "EMPLOYER_NAMEKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 53,
                siColIdxId = new short[] { 2 }
            });
            // Primary index on Employer, placed second, so its list position is 1.
            idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "EMPLOYER",
                siIdxId = 2,
                szName = "EMPLOYER_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            EMPLOYER_idx = idx;
            // siPrimaryIdx 1 refers to EMPLOYER_PRIMARY. lRecSize 4251 is Audit's lEndPos 4249
            // plus two.
            EMPLOYER_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "EMPLOYER",
                siNumCol = 14,
                lRecSize = 4251,
                lBufSize = 4282,
                pColumn = EMPLOYER_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = EMPLOYER_idx
            };
        }
    }

    /// <summary>
    /// Definition of EOBADJ: seven columns, a non-unique index on EOBTSet and a primary index on
    /// EOBAdj.
    /// </summary>
    public class EOBADJ
    {
        public List<stHdrOO4Ocol> EOBADJ_col { get; set; }
        public List<stHdrOO4Oindex> EOBADJ_idx { get; set; }
        public stHdrOO4Otbl EOBADJ_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBADJ_tab;
        }

        public EOBADJ()
        {
            // Date is siType 12 and Amount is siType 2 with lPrec 0; both still take 8 bytes, like
            // the other siType 2 columns, so AdjReason's 3 bytes at 30..33 are the only short span
            // before ReferenceId.
            EOBADJ_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "EOBAdj", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "EOBTSet", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "AdjReason", siType = 96, lPrec = 2, lBegPos = 30, lEndPos = 33, lMaxLen = 3 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 35, lEndPos = 43, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "AdjStatus", siType = 2, lPrec = 5, lBegPos = 45, lEndPos = 53, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "ReferenceId", siType = 1, lPrec = 100, lBegPos = 55, lEndPos = 156, lMaxLen = 101 },
            };
            var idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Secondary index on EOBTSet (siColId 2); lKeyLen 10 is its 8 bytes plus two.
            idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "EOBADJ",
                siIdxId = 1,
                szName = "EOBADJ_EOBTSET",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });
            // Primary index on EOBAdj (siColId 1), added second.
            idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "EOBADJ",
                siIdxId = 2,
                szName = "EOBADJ_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            EOBADJ_idx = idx;
            // lRecSize 158 is ReferenceId's lEndPos 156 plus two. siPrimaryIdx 1 points at
            // EOBADJ_PRIMARY, the second list entry.
            EOBADJ_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "EOBADJ",
                siNumCol = 7,
                lRecSize = 158,
                lBufSize = 186,
                pColumn = EOBADJ_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = EOBADJ_idx
            };
        }
    }
}
