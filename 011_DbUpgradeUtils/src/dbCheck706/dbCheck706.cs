/*
 * Describes the layout of nine database tables as fixed in-memory data, one class per table. Each
 * class's constructor fills a column list, an optional index list and a table header, and
 * GetTableDefn hands back that header. Column entries carry a numeric type code, a precision, and
 * start, end and maximum-length figures that place each column in a record. Within a table every
 * column starts two past the end of the one before it, and the header's lRecSize is the last
 * column's end plus two. Index entries name their key columns by siColId, and each lKeyLen is the
 * sum over those columns of lMaxLen plus two. The header refers to the same column and index list
 * objects the class exposes, so GetTableDefn alone gives a caller the whole description.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// Layout of the AXIUM_API_LOG table: seven columns, a primary index on Id, and a second unique
    /// index that has no key columns.
    /// </summary>
    public class AXIUM_API_LOG
    {
        /// <summary>
        /// Entries run from siColId 1 to 7, and each siColId equals its list position plus one, so
        /// an id in an index's siColIdxId maps to the entry at that id minus one.
        /// </summary>
        public List<stHdrOO4Ocol> AXIUM_API_LOG_col { get; set; }
        /// <summary>
        /// The header's pIndex points at this same list object. Adding or removing entries here
        /// therefore changes what GetTableDefn returns, but assigning a new list to this property
        /// afterwards does not.
        /// </summary>
        public List<stHdrOO4Oindex> AXIUM_API_LOG_idx { get; set; }
        /// <summary>
        /// Built last in the constructor, because it stores references to the column and index
        /// lists, and those must already exist.
        /// </summary>
        public stHdrOO4Otbl AXIUM_API_LOG_tab { get; set; }
        /// <summary>
        /// Returns whatever the header property holds, without rebuilding it. Any later change made
        /// through the public setters or to the shared lists is what callers see.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return AXIUM_API_LOG_tab;
        }
        /// <summary>
        /// Order matters: columns first, then indexes, then the header that takes references to
        /// both.
        /// </summary>
        public AXIUM_API_LOG()
        {
            // Across every table here, type 2 and type 12 columns take an 8-byte slot whatever
            // their precision, and type 1 and type 96 columns take their precision plus one. The
            // single type 112 column, BODY, takes 484 bytes at precision 1. In every column,
            // lMaxLen equals lEndPos minus lBegPos.
            AXIUM_API_LOG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Id runs 0 to 8, so SessionId starts at 10, ParentId at 20 and DateTime at
                    // 30. Source then runs 40 to 296 for 256 bytes, Url starts at 298 and spans
                    // 4001 bytes to 4299, and BODY starts at 4301 and ends at 4785.
                    siColId = 1,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "SessionId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "ParentId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "DateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Source",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 40,
                    lEndPos = 296,
                    lMaxLen = 256,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Url",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 298,
                    lEndPos = 4299,
                    lMaxLen = 4001,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "BODY",
                    siType = 112,
                    lPrec = 1,
                    lBegPos = 4301,
                    lEndPos = 4785,
                    lMaxLen = 484,
                },
            };
            // siNumIdx in the header below must match the number of entries added here, which is
            // 2.
            List<stHdrOO4Oindex> idxlist = new List<stHdrOO4Oindex>();
            // The key is column id 1, Id, so lKeyLen is Id's lMaxLen of 8 plus two, giving 10;
            // siFldsInKey 1 matches the one-element column array.
            idxlist.Add(new stHdrOO4Oindex
            {
                szTableName = "AXIUM_API_LOG",
                siIdxId = 1,
                szName = "AXIUM_API_LOG_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },
            });
            // Marked unique but not primary, with an empty key column array and both siFldsInKey
            // and lKeyLen at 0. A zero key length is what the per-column sum gives over no
            // columns, and the name is kept exactly as written.
            idxlist.Add(new stHdrOO4Oindex
            {
                szTableName = "AXIUM_API_LOG",
                siIdxId = 2,
                szName = "SYS_IL0000874745C00007$$",
                siPrimary = 0,
                siUnique = 1,
                siFldsInKey = 0,
                lKeyLen = 0,
                siColIdxId = new short[] { },
            });
            // Must be assigned before the header is built, otherwise pIndex would receive null. In
            // the header, lRecSize 4787 is BODY's end of 4785 plus two, and siPrimaryIdx 0 matches
            // the primary entry's place first in this list, not its siIdxId of 1.
            AXIUM_API_LOG_idx = idxlist;
            //handle tbl level attributes
            AXIUM_API_LOG_tab = new stHdrOO4Otbl
            {
                szTableName = "AXIUM_API_LOG",
                siNumCol = 7,
                lRecSize = 4787,
                lBufSize = 4814,
                pColumn = AXIUM_API_LOG_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = AXIUM_API_LOG_idx,
            };
        }
    }
    /// <summary>
    /// Layout of the AXVEKTIS table: eleven columns, keyed by a single primary index on Id.
    /// </summary>
    public class AXVEKTIS
    {
        /// <summary>
        /// Holds all eleven columns, so the header's siNumCol of 11 must change with any entry
        /// added or removed here.
        /// </summary>
        public List<stHdrOO4Ocol> AXVEKTIS_col { get; set; }
        /// <summary>
        /// Has one entry, the primary index. The header's pIndex shares this list.
        /// </summary>
        public List<stHdrOO4Oindex> AXVEKTIS_idx { get; set; }
        public stHdrOO4Otbl AXVEKTIS_tab { get; set; }
        /// <summary>
        /// Returns the header built in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return AXVEKTIS_tab;
        }
        /// <summary>
        /// Builds columns, then the index list, then the header, in the same order as the other
        /// classes, so that the header can reference both lists.
        /// </summary>
        public AXVEKTIS()
        {
            // Most columns here are type 2 and sit in 8-byte slots 10 apart. The type 1 columns
            // break that rhythm: InfoSystemVer at precision 10 spans 11 bytes from 50 to 61, which
            // moves ServiceCode to 63. VATId at precision 14 spans 83 to 98, and CurrencyCode at
            // precision 5 spans 100 to 106.
            AXVEKTIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Id starts at 0 and ends at 8. AutoUpdateBank, the eleventh column, ends at
                    // 116, which gives the header's lRecSize of 118.
                    siColId = 1,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "MessageFormat",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "MessageFormatVer",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "MessageFormatSubVer",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "InfoSystemId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "InfoSystemVer",
                    siType = 1,
                    lPrec = 10,
                    lBegPos = 50,
                    lEndPos = 61,
                    lMaxLen = 11,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "ServiceCode",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 63,
                    lEndPos = 71,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "PaymentSendTo",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 73,
                    lEndPos = 81,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "VATId",
                    siType = 1,
                    lPrec = 14,
                    lBegPos = 83,
                    lEndPos = 98,
                    lMaxLen = 15,
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "CurrencyCode",
                    siType = 1,
                    lPrec = 5,
                    lBegPos = 100,
                    lEndPos = 106,
                    lMaxLen = 6,
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "AutoUpdateBank",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 108,
                    lEndPos = 116,
                    lMaxLen = 8,
                },
            };
            // Holds a single entry, matching siNumIdx 1 in the header.
            List<stHdrOO4Oindex> idxlist = new List<stHdrOO4Oindex>();
            // Key is Id, with 8 bytes plus two giving lKeyLen 10.
            idxlist.Add(new stHdrOO4Oindex
            {
                szTableName = "AXVEKTIS",
                siIdxId = 1,
                szName = "AXVEKTIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },
            });
            // Assigned before the header so pIndex is not null. lBufSize 162 is stored separately
            // from lRecSize 118 and is not derived from the columns in this code.
            AXVEKTIS_idx = idxlist;
            //handle tbl level attributes
            AXVEKTIS_tab = new stHdrOO4Otbl
            {
                szTableName = "AXVEKTIS",
                siNumCol = 11,
                lRecSize = 118,
                lBufSize = 162,
                pColumn = AXVEKTIS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = AXVEKTIS_idx,
            };
        }
    }
    /// <summary>
    /// Layout of the AXVESPEC table: a Code column and a Description column, keyed by Code.
    /// </summary>
    public class AXVESPEC
    {
        public List<stHdrOO4Ocol> AXVESPEC_col { get; set; }
        public List<stHdrOO4Oindex> AXVESPEC_idx { get; set; }
        public stHdrOO4Otbl AXVESPEC_tab { get; set; }
        /// <summary>
        /// Returns the header built in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return AXVESPEC_tab;
        }
        public AXVESPEC()
        {
            // Both columns use the precision-plus-one rule. Code is type 96 at precision 10,
            // taking 11 bytes from 0 to 11, and Description is type 1 at precision 150, taking 151
            // bytes from 13 to 164.
            AXVESPEC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Code is the table's only key column. Its 11-byte slot is why the index below
                    // has lKeyLen 13.
                    siColId = 1,
                    szName = "Code",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 11,
                    lMaxLen = 11,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 150,
                    lBegPos = 13,
                    lEndPos = 164,
                    lMaxLen = 151,
                },
            };
            List<stHdrOO4Oindex> idxlist = new List<stHdrOO4Oindex>();
            // lKeyLen 13 is Code's lMaxLen of 11 plus two.
            idxlist.Add(new stHdrOO4Oindex
            {
                szTableName = "AXVESPEC",
                siIdxId = 1,
                szName = "AXVESPEC_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 13,
                siColIdxId = new short[] { 1 },
            });
            // lRecSize 166 in the header is Description's end of 164 plus two.
            AXVESPEC_idx = idxlist;
            //handle tbl level attributes
            AXVESPEC_tab = new stHdrOO4Otbl
            {
                szTableName = "AXVESPEC",
                siNumCol = 2,
                lRecSize = 166,
                lBufSize = 170,
                pColumn = AXVESPEC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = AXVESPEC_idx,
            };
        }
    }
    /// <summary>
    /// Layout of the AX_UPGRADE table: six columns and no index.
    /// </summary>
    public class AX_UPGRADE
    {
        public List<stHdrOO4Ocol> AX_UPGRADE_col { get; set; }
        /// <summary>
        /// Never assigned, so it stays null. The header also sets pIndex to null with siNumIdx 0,
        /// so code that walks the header's indexes needs a null or count check for this table.
        /// </summary>
        public List<stHdrOO4Oindex> AX_UPGRADE_idx { get; set; }
        public stHdrOO4Otbl AX_UPGRADE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return AX_UPGRADE_tab;
        }
        /// <summary>
        /// Builds only the column list and the header. There is no index step, unlike the indexed
        /// tables.
        /// </summary>
        public AX_UPGRADE()
        {
            // Major, Minor and Patch have precision 2, and Build has precision 5, yet as type 2
            // columns each still takes an 8-byte slot. Timestamp ends at 71, so lRecSize is 73.
            AX_UPGRADE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Module is type 1 at precision 20, so it spans 21 bytes from 0 to 21, and
                    // Major starts two later at 23.
                    siColId = 1,
                    szName = "Module",
                    siType = 1,
                    lPrec = 20,
                    lBegPos = 0,
                    lEndPos = 21,
                    lMaxLen = 21,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Major",
                    siType = 2,
                    lPrec = 2,
                    lBegPos = 23,
                    lEndPos = 31,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Minor",
                    siType = 2,
                    lPrec = 2,
                    lBegPos = 33,
                    lEndPos = 41,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Patch",
                    siType = 2,
                    lPrec = 2,
                    lBegPos = 43,
                    lEndPos = 51,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Build",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 53,
                    lEndPos = 61,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Timestamp",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 63,
                    lEndPos = 71,
                    lMaxLen = 8,
                },
            };
            //handle tbl level attributes
            AX_UPGRADE_tab = new stHdrOO4Otbl
            {
                szTableName = "AX_UPGRADE",
                siNumCol = 6,
                lRecSize = 73,
                lBufSize = 106,
                pColumn = AX_UPGRADE_col,
                siNumIdx = 0,
                siPrimaryIdx = 0,
                pIndex = null,
            };
        }
    }
    /// <summary>
    /// Layout of the AX_UPGRADE_RUNONCE table: one column and no index.
    /// </summary>
    public class AX_UPGRADE_RUNONCE
    {
        /// <summary>
        /// Contains only ScriptId, matching siNumCol 1.
        /// </summary>
        public List<stHdrOO4Ocol> AX_UPGRADE_RUNONCE_col { get; set; }
        /// <summary>
        /// Never assigned and stays null. The header's pIndex is null as well.
        /// </summary>
        public List<stHdrOO4Oindex> AX_UPGRADE_RUNONCE_idx { get; set; }
        public stHdrOO4Otbl AX_UPGRADE_RUNONCE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return AX_UPGRADE_RUNONCE_tab;
        }
        public AX_UPGRADE_RUNONCE()
        {
            // This is the only table here whose lRecSize and lBufSize are equal, both 10.
            AX_UPGRADE_RUNONCE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // ScriptId runs 0 to 8, and 8 plus two gives the record size of 10.
                    siColId = 1,
                    szName = "ScriptId",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
            };
            //handle tbl level attributes
            AX_UPGRADE_RUNONCE_tab = new stHdrOO4Otbl
            {
                szTableName = "AX_UPGRADE_RUNONCE",
                siNumCol = 1,
                lRecSize = 10,
                lBufSize = 10,
                pColumn = AX_UPGRADE_RUNONCE_col,
                siNumIdx = 0,
                siPrimaryIdx = 0,
                pIndex = null,
            };
        }
    }
    /// <summary>
    /// Layout of the AX_UPGRADE_XLTABLE table: four columns and no index.
    /// </summary>
    public class AX_UPGRADE_XLTABLE
    {
        /// <summary>
        /// Holds four entries, matching siNumCol 4 in the header.
        /// </summary>
        public List<stHdrOO4Ocol> AX_UPGRADE_XLTABLE_col { get; set; }
        /// <summary>
        /// Never assigned and stays null. The header carries a null pIndex and siNumIdx 0.
        /// </summary>
        public List<stHdrOO4Oindex> AX_UPGRADE_XLTABLE_idx { get; set; }
        public stHdrOO4Otbl AX_UPGRADE_XLTABLE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return AX_UPGRADE_XLTABLE_tab;
        }
        public AX_UPGRADE_XLTABLE()
        {
            // Two type 1 columns at precision 255 each take 256 bytes. InsertClause starts at 278
            // and ends at 534, which gives lRecSize 536.
            AX_UPGRADE_XLTABLE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // TableName spans 0 to 256, so State starts at 258 and DateTime at 268.
                    siColId = 1,
                    szName = "TableName",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 0,
                    lEndPos = 256,
                    lMaxLen = 256,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "State",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 258,
                    lEndPos = 266,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "DateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 268,
                    lEndPos = 276,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "InsertClause",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 278,
                    lEndPos = 534,
                    lMaxLen = 256,
                },
            };
            //handle tbl level attributes
            AX_UPGRADE_XLTABLE_tab = new stHdrOO4Otbl
            {
                szTableName = "AX_UPGRADE_XLTABLE",
                siNumCol = 4,
                lRecSize = 536,
                lBufSize = 550,
                pColumn = AX_UPGRADE_XLTABLE_col,
                siNumIdx = 0,
                siPrimaryIdx = 0,
                pIndex = null,
            };
        }
    }
    /// <summary>
    /// Layout of the BANK table: eleven columns, keyed by the Bank column.
    /// </summary>
    public class BANK
    {
        /// <summary>
        /// All columns except Inactive, IsEFT and EFTAccNumber are type 96 and take precision plus
        /// one bytes.
        /// </summary>
        public List<stHdrOO4Ocol> BANK_col { get; set; }
        /// <summary>
        /// Has one entry, the primary index on Bank, and the header shares this list.
        /// </summary>
        public List<stHdrOO4Oindex> BANK_idx { get; set; }
        public stHdrOO4Otbl BANK_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the header built in the constructor.
            return BANK_tab;
        }
        public BANK()
        {
            // City at precision 24 spans 25 bytes from 108 to 133, and Province follows at 135.
            // EFTAccNumber at precision 21 ends at 222, which gives lRecSize 224.
            BANK_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Bank is type 96 at precision 6, taking 7 bytes from 0 to 7, which makes the
                    // index key 9 bytes.
                    siColId = 1,
                    szName = "Bank",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Name",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Address1",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 42,
                    lEndPos = 73,
                    lMaxLen = 31,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Address2",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 75,
                    lEndPos = 106,
                    lMaxLen = 31,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "City",
                    siType = 96,
                    lPrec = 24,
                    lBegPos = 108,
                    lEndPos = 133,
                    lMaxLen = 25,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Province",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 135,
                    lEndPos = 142,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Postal",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 144,
                    lEndPos = 160,
                    lMaxLen = 16,
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "AddressOther",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 162,
                    lEndPos = 178,
                    lMaxLen = 16,
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 180,
                    lEndPos = 188,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "IsEFT",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 190,
                    lEndPos = 198,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "EFTAccNumber",
                    siType = 1,
                    lPrec = 21,
                    lBegPos = 200,
                    lEndPos = 222,
                    lMaxLen = 22,
                },
            };
            // Holds a single entry, matching siNumIdx 1.
            List<stHdrOO4Oindex> idxlist = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is Bank's 7 bytes plus two.
            idxlist.Add(new stHdrOO4Oindex
            {
                szTableName = "BANK",
                siIdxId = 1,
                szName = "BANK_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 },
            });
            // Set before the header so pIndex points at this list. lBufSize 250 is a stored figure
            // separate from lRecSize.
            BANK_idx = idxlist;
            //handle tbl level attributes
            BANK_tab = new stHdrOO4Otbl
            {
                szTableName = "BANK",
                siNumCol = 11,
                lRecSize = 224,
                lBufSize = 250,
                pColumn = BANK_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = BANK_idx,
            };
        }
    }
    /// <summary>
    /// Layout of the BILLDEF table: four columns, keyed by a two-column primary index.
    /// </summary>
    public class BILLDEF
    {
        /// <summary>
        /// siColId runs 1 to 4, and ids 1 and 2 form the key.
        /// </summary>
        public List<stHdrOO4Ocol> BILLDEF_col { get; set; }
        /// <summary>
        /// Holds one entry, the two-column primary index.
        /// </summary>
        public List<stHdrOO4Oindex> BILLDEF_idx { get; set; }
        public stHdrOO4Otbl BILLDEF_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return BILLDEF_tab;
        }
        public BILLDEF()
        {
            // ProdType is type 96 at precision 1, so it takes 2 bytes from 9 to 11. PrintOnClaim
            // ends at 34, giving lRecSize 36.
            BILLDEF_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Company, at 7 bytes, is the first key column.
                    siColId = 1,
                    szName = "Company",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "ProdType",
                    siType = 96,
                    lPrec = 1,
                    lBegPos = 9,
                    lEndPos = 11,
                    lMaxLen = 2,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "BillDoctor",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 13,
                    lEndPos = 24,
                    lMaxLen = 11,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "PrintOnClaim",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 26,
                    lEndPos = 34,
                    lMaxLen = 8,
                },
            };
            // Holds a single entry, matching siNumIdx 1.
            List<stHdrOO4Oindex> idxlist = new List<stHdrOO4Oindex>();
            // Key is Company then ProdType, giving (7+2) + (2+2) = 13. siFldsInKey 2 must equal
            // the column array's length.
            idxlist.Add(new stHdrOO4Oindex
            {
                szTableName = "BILLDEF",
                siIdxId = 1,
                szName = "BILLDEF_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 13,
                siColIdxId = new short[] { 1, 2 },
            });
            // Set before the header, whose pIndex then refers to this list.
            BILLDEF_idx = idxlist;
            //handle tbl level attributes
            BILLDEF_tab = new stHdrOO4Otbl
            {
                szTableName = "BILLDEF",
                siNumCol = 4,
                lRecSize = 36,
                lBufSize = 42,
                pColumn = BILLDEF_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = BILLDEF_idx,
            };
        }
    }
    /// <summary>
    /// Layout of the BILLEXC table: nine columns, with a five-column primary key listed out of
    /// column order.
    /// </summary>
    public class BILLEXC
    {
        /// <summary>
        /// siColId runs 1 to 9. Positions in this list, not key order, decide each column's
        /// lBegPos.
        /// </summary>
        public List<stHdrOO4Ocol> BILLEXC_col { get; set; }
        /// <summary>
        /// Holds one entry, the five-column primary index.
        /// </summary>
        public List<stHdrOO4Oindex> BILLEXC_idx { get; set; }
        public stHdrOO4Otbl BILLEXC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return BILLEXC_tab;
        }
        public BILLEXC()
        {
            // Type 2 columns (Practice, PrintOnClaim, ApplyAny, Rank) take 8 bytes each. Rank ends
            // at 95, giving lRecSize 97.
            BILLEXC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Company spans 0 to 7, Practice 9 to 17, ProdType 19 to 21, and Discipline 23
                    // to 39.
                    siColId = 1,
                    szName = "Company",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Practice",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 9,
                    lEndPos = 17,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "ProdType",
                    siType = 96,
                    lPrec = 1,
                    lBegPos = 19,
                    lEndPos = 21,
                    lMaxLen = 2,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Discipline",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 23,
                    lEndPos = 39,
                    lMaxLen = 16,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "BillDoctor",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 41,
                    lEndPos = 52,
                    lMaxLen = 11,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Producer",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 54,
                    lEndPos = 65,
                    lMaxLen = 11,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "PrintOnClaim",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 67,
                    lEndPos = 75,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "ApplyAny",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 77,
                    lEndPos = 85,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Rank",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 87,
                    lEndPos = 95,
                    lMaxLen = 8,
                },
            };
            // Holds a single entry, matching siNumIdx 1.
            List<stHdrOO4Oindex> idxlist = new List<stHdrOO4Oindex>();
            // Key order follows the array, so Producer (column 6) comes third and BillDoctor
            // (column 5) is not a key column. Summing lMaxLen plus two for each key column gives
            // Company 9, Practice 10, Producer 13, ProdType 4 and Discipline 18, for a total of
            // 54.
            idxlist.Add(new stHdrOO4Oindex
            {
                szTableName = "BILLEXC",
                siIdxId = 1,
                szName = "BILLEXC_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 5,
                lKeyLen = 54,
                siColIdxId = new short[] { 1, 2, 6, 3, 4 },
            });
            // Set before the header so pIndex is not null. The header records 9 columns and 1
            // index to match the two lists.
            BILLEXC_idx = idxlist;
            //handle tbl level attributes
            BILLEXC_tab = new stHdrOO4Otbl
            {
                szTableName = "BILLEXC",
                siNumCol = 9,
                lRecSize = 97,
                lBufSize = 130,
                pColumn = BILLEXC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = BILLEXC_idx,
            };
        }
    }
}
