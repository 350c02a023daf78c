/*
 * Builds fixed in-memory definitions of a set of tables, one class per table, so other code can
 * compare them against a database. Each constructor fills three things in order: a list of column
 * descriptors giving type code, precision and byte positions; a list of index descriptors, or null
 * when the table has none; and a table header that references both lists and records their counts
 * and the record and buffer sizes. GetTableDefn then hands back that header. Nothing here reads a
 * database or validates the numbers, so the counts, positions and key lengths must be kept
 * consistent by hand whenever a column or index is changed.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Definition of one table with five columns and a single-column primary key; its constructor
    /// is the only place the three properties are set.
    /// </summary>
    public class AXIUM_API_ERR_LOG
    {
        /// <summary>
        /// Same list object the header's pColumn points to, so editing its items changes what
        /// GetTableDefn reports, but assigning a new list to this property leaves the header on the
        /// old one.
        /// </summary>
        public List<stHdrOO4Ocol> AXIUM_API_ERR_LOG_col { get; set; }
        public List<stHdrOO4Oindex> AXIUM_API_ERR_LOG_idx { get; set; }
        public stHdrOO4Otbl AXIUM_API_ERR_LOG_tab { get; set; }

        /// <summary>
        /// Returns the header built by the constructor, not a copy, so every caller shares and can
        /// mutate the same descriptor objects.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return AXIUM_API_ERR_LOG_tab;
        }
        public AXIUM_API_ERR_LOG()
        {

            // Columns are packed with a 2-byte gap: each lBegPos is the previous lEndPos plus 2,
            // and lEndPos is lBegPos plus lMaxLen, e.g. Application starts at 28 + 2 = 30 and ends
            // at 30 + 256 = 286, so ERROR starts at 288. Type 1 columns take lPrec + 1 bytes (255
            // gives 256), and type 2, 12 and 112 columns keep fixed widths of 8, 8 and 484
            // whatever lPrec says.
            AXIUM_API_ERR_LOG_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {siColId=1, szName="Id", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol {siColId=2, szName="AxiumApiLogId", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
                new stHdrOO4Ocol {siColId=3, szName="DateTime", siType=12, lPrec=1, lBegPos=20, lEndPos=28, lMaxLen=8},
                new stHdrOO4Ocol {siColId=4, szName="Application", siType=1, lPrec=255, lBegPos=30, lEndPos=286, lMaxLen=256},
                new stHdrOO4Ocol {siColId=5, szName="ERROR", siType=112, lPrec=1, lBegPos=288, lEndPos=772, lMaxLen=484},
            };
            var tmpIndex = new List<stHdrOO4Oindex>();
            // siColIdxId lists key columns by their siColId, not by list position. lKeyLen is the
            // sum of each key column's lMaxLen plus 2, here 8 + 2 = 10 for Id.
            tmpIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "AXIUM_API_ERR_LOG",
                siIdxId = 1,
                szName = "AXIUM_API_ERR_LOG_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            AXIUM_API_ERR_LOG_idx = tmpIndex;

            // lRecSize is the last column's lEndPos plus 2 (772 + 2 = 774), so adding or widening
            // a column means shifting every later position and this size. lBufSize is a separate
            // literal, 790 here, and isn't derived from the columns in this code. siNumCol and
            // siNumIdx must match the list counts, 5 and 1.
            AXIUM_API_ERR_LOG_tab = new stHdrOO4Otbl
            {
                szTableName = "AXIUM_API_ERR_LOG",
                siNumCol = 5,
                lRecSize = 774,
                lBufSize = 790,
                pColumn = AXIUM_API_ERR_LOG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = AXIUM_API_ERR_LOG_idx,
            };
        }
        }

    /// <summary>
    /// Definition of a table with eight columns, including two 484-byte type 112 columns, keyed on
    /// its first column.
    /// </summary>
    public class AXIUM_API_LOG
    {
        public List<stHdrOO4Ocol> AXIUM_API_LOG_col { get; set; }
        public List<stHdrOO4Oindex> AXIUM_API_LOG_idx { get; set; }
        public stHdrOO4Otbl AXIUM_API_LOG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return AXIUM_API_LOG_tab;
        }
        public AXIUM_API_LOG()
        {

            // Url is a type 1 column with lPrec 4000, so it takes 4001 bytes from 298 to 4299,
            // which pushes BODY to 4301 and RESPONSE to 4787 under the 2-byte gap rule.
            AXIUM_API_LOG_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {siColId=1, szName="Id", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol {siColId=2, szName="SessionId", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
                new stHdrOO4Ocol {siColId=3, szName="ParentId", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8},
                new stHdrOO4Ocol {siColId=4, szName="DateTime", siType=12, lPrec=1, lBegPos=30, lEndPos=38, lMaxLen=8},
                new stHdrOO4Ocol {siColId=5, szName="Source", siType=1, lPrec=255, lBegPos=40, lEndPos=296, lMaxLen=256},
                new stHdrOO4Ocol {siColId=6, szName="Url", siType=1, lPrec=4000, lBegPos=298, lEndPos=4299, lMaxLen=4001},
                new stHdrOO4Ocol {siColId=7, szName="BODY", siType=112, lPrec=1, lBegPos=4301, lEndPos=4785, lMaxLen=484},
                new stHdrOO4Ocol {siColId=8, szName="RESPONSE", siType=112, lPrec=1, lBegPos=4787, lEndPos=5271, lMaxLen=484},
            };
            var tmpIndex = new List<stHdrOO4Oindex>();
            tmpIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "AXIUM_API_LOG",
                siIdxId = 1,
                szName = "AXIUM_API_LOG_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            AXIUM_API_LOG_idx = tmpIndex;

            // lRecSize is 5271 + 2 = 5273 from RESPONSE's end, and siNumCol 8 matches the column
            // list above.
            AXIUM_API_LOG_tab = new stHdrOO4Otbl
            {
                szTableName = "AXIUM_API_LOG",
                siNumCol = 8,
                lRecSize = 5273,
                lBufSize = 5302,
                pColumn = AXIUM_API_LOG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = AXIUM_API_LOG_idx,
            };
        }
        }

    /// <summary>
    /// Definition of an eleven-column table whose columns are mostly type 2, with a primary key on
    /// the first column.
    /// </summary>
    public class AXVEKTIS
    {
        public List<stHdrOO4Ocol> AXVEKTIS_col { get; set; }
        public List<stHdrOO4Oindex> AXVEKTIS_idx { get; set; }
        public stHdrOO4Otbl AXVEKTIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return AXVEKTIS_tab;
        }
        public AXVEKTIS()
        {

            // Type 2 columns stay 8 bytes wide whether lPrec is 5 or 10, while type 1
            // InfoSystemVer with lPrec 10 takes 11 bytes (50 to 61), so ServiceCode starts at 63
            // rather than 60.
            AXVEKTIS_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {siColId=1, szName="Id", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol {siColId=2, szName="MessageFormat", siType=2, lPrec=5, lBegPos=10, lEndPos=18, lMaxLen=8},
                new stHdrOO4Ocol {siColId=3, szName="MessageFormatVer", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8},
                new stHdrOO4Ocol {siColId=4, szName="MessageFormatSubVer", siType=2, lPrec=5, lBegPos=30, lEndPos=38, lMaxLen=8},
                new stHdrOO4Ocol {siColId=5, szName="InfoSystemId", siType=2, lPrec=10, lBegPos=40, lEndPos=48, lMaxLen=8},
                new stHdrOO4Ocol {siColId=6, szName="InfoSystemVer", siType=1, lPrec=10, lBegPos=50, lEndPos=61, lMaxLen=11},
                new stHdrOO4Ocol {siColId=7, szName="ServiceCode", siType=2, lPrec=10, lBegPos=63, lEndPos=71, lMaxLen=8},
                new stHdrOO4Ocol {siColId=8, szName="PaymentSendTo", siType=2, lPrec=5, lBegPos=73, lEndPos=81, lMaxLen=8},
                new stHdrOO4Ocol {siColId=9, szName="VATId", siType=1, lPrec=14, lBegPos=83, lEndPos=98, lMaxLen=15},
                new stHdrOO4Ocol {siColId=10, szName="CurrencyCode", siType=1, lPrec=5, lBegPos=100, lEndPos=106, lMaxLen=6},
                new stHdrOO4Ocol {siColId=11, szName="AutoUpdateBank", siType=2, lPrec=5, lBegPos=108, lEndPos=116, lMaxLen=8},
            };
            var tmpIndex = new List<stHdrOO4Oindex>();
            // Single-column key on Id, whose 8-byte width gives lKeyLen 8 + 2 = 10.
            tmpIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "AXVEKTIS",
                siIdxId = 1,
                szName = "AXVEKTIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            AXVEKTIS_idx = tmpIndex;

            // lRecSize is AutoUpdateBank's end 116 plus 2, giving 118; lBufSize 162 is set
            // independently.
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
    /// Definition of a two-column table keyed on its first column.
    /// </summary>
    public class AXVESPEC
    {
        public List<stHdrOO4Ocol> AXVESPEC_col { get; set; }
        public List<stHdrOO4Oindex> AXVESPEC_idx { get; set; }
        public stHdrOO4Otbl AXVESPEC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return AXVESPEC_tab;
        }
        public AXVESPEC()
        {

            // Code uses type code 96 with lPrec 10 and an 11-byte width, so Description begins at
            // 11 + 2 = 13 and ends at 13 + 151 = 164.
            AXVESPEC_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {siColId=1, szName="Code", siType=96, lPrec=10, lBegPos=0, lEndPos=11, lMaxLen=11},
                new stHdrOO4Ocol {siColId=2, szName="Description", siType=1, lPrec=150, lBegPos=13, lEndPos=164, lMaxLen=151},
            };
            var tmpIndex = new List<stHdrOO4Oindex>();
            // Key length follows Code's width: 11 + 2 = 13, unlike the 10 used for 8-byte keys in
            // the other tables.
            tmpIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "AXVESPEC",
                siIdxId = 1,
                szName = "AXVESPEC_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 13,
                siColIdxId = new short[] { 1 }
            });

            AXVESPEC_idx = tmpIndex;

            // lRecSize 166 is 164 + 2 from Description's end; siNumCol 2 matches the list.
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
    /// Definition of a three-column table whose only index is unique but not primary and spans two
    /// columns.
    /// </summary>
    public class AX_HELP
    {
        public List<stHdrOO4Ocol> AX_HELP_col { get; set; }
        public List<stHdrOO4Oindex> AX_HELP_idx { get; set; }
        public stHdrOO4Otbl AX_HELP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return AX_HELP_tab;
        }
        public AX_HELP()
        {

            // PackageName and ObjectName are 31-byte type 1 columns (lPrec 30 + 1), placed at 0
            // and 33, and Description takes 4001 bytes from 66.
            AX_HELP_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {siColId=1, szName="PackageName", siType=1, lPrec=30, lBegPos=0, lEndPos=31, lMaxLen=31},
                new stHdrOO4Ocol {siColId=2, szName="ObjectName", siType=1, lPrec=30, lBegPos=33, lEndPos=64, lMaxLen=31},
                new stHdrOO4Ocol {siColId=3, szName="Description", siType=1, lPrec=4000, lBegPos=66, lEndPos=4067, lMaxLen=4001},
            };
            var tmpIndex = new List<stHdrOO4Oindex>();
            // Composite unique key over columns 1 and 2 with siPrimary 0. lKeyLen adds lMaxLen + 2
            // per key column: (31 + 2) + (31 + 2) = 66.
            tmpIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "AX_HELP",
                siIdxId = 1,
                szName = "AX_HELP_KEY",
                siPrimary = 0,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 66,
                siColIdxId = new short[] { 1, 2 }
            });

            AX_HELP_idx = tmpIndex;

            // siPrimaryIdx is 0 even though the only index has siPrimary 0, so whether a primary
            // key exists has to be read from the index's siPrimary, not from this field.
            AX_HELP_tab = new stHdrOO4Otbl
            {
                szTableName = "AX_HELP",
                siNumCol = 3,
                lRecSize = 4069,
                lBufSize = 4074,
                pColumn = AX_HELP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = AX_HELP_idx,
            };
        }
        }

    /// <summary>
    /// Definition of an eight-column log table with a unique, non-primary index on its first
    /// column.
    /// </summary>
    public class AX_LOG
    {
        public List<stHdrOO4Ocol> AX_LOG_col { get; set; }
        public List<stHdrOO4Oindex> AX_LOG_idx { get; set; }
        public stHdrOO4Otbl AX_LOG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return AX_LOG_tab;
        }
        public AX_LOG()
        {

            // The type 2 columns here have lPrec 0 yet still take 8 bytes. DateTime uses type code
            // 0 with lPrec 11 and a 12-byte width (20 to 32), unlike the type 12, 8-byte DateTime
            // columns in other tables, so Source starts at 34.
            AX_LOG_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {siColId=1, szName="LogId", siType=2, lPrec=0, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol {siColId=2, szName="LogSetId", siType=2, lPrec=0, lBegPos=10, lEndPos=18, lMaxLen=8},
                new stHdrOO4Ocol {siColId=3, szName="DateTime", siType=0, lPrec=11, lBegPos=20, lEndPos=32, lMaxLen=12},
                new stHdrOO4Ocol {siColId=4, szName="Source", siType=1, lPrec=255, lBegPos=34, lEndPos=290, lMaxLen=256},
                new stHdrOO4Ocol {siColId=5, szName="Request", siType=1, lPrec=50, lBegPos=292, lEndPos=343, lMaxLen=51},
                new stHdrOO4Ocol {siColId=6, szName="User", siType=2, lPrec=0, lBegPos=345, lEndPos=353, lMaxLen=8},
                new stHdrOO4Ocol {siColId=7, szName="StationId", siType=2, lPrec=0, lBegPos=355, lEndPos=363, lMaxLen=8},
                new stHdrOO4Ocol {siColId=8, szName="Log", siType=1, lPrec=4000, lBegPos=365, lEndPos=4366, lMaxLen=4001},
            };
            var tmpIndex = new List<stHdrOO4Oindex>();
            // Unique index on LogId with siPrimary 0; its key length is 8 + 2 = 10, as for the
            // other 8-byte keys.
            tmpIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "AX_LOG",
                siIdxId = 1,
                szName = "AX_LOG_INDEX",
                siPrimary = 0,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            AX_LOG_idx = tmpIndex;

            // lRecSize is Log's end 4366 plus 2, giving 4368; siPrimaryIdx 0 again appears with a
            // non-primary index.
            AX_LOG_tab = new stHdrOO4Otbl
            {
                szTableName = "AX_LOG",
                siNumCol = 8,
                lRecSize = 4368,
                lBufSize = 4398,
                pColumn = AX_LOG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = AX_LOG_idx,
            };
        }
        }

    /// <summary>
    /// Definition of a six-column mapping table with a three-column unique index.
    /// </summary>
    public class AX_MAP
    {
        public List<stHdrOO4Ocol> AX_MAP_col { get; set; }
        public List<stHdrOO4Oindex> AX_MAP_idx { get; set; }
        public stHdrOO4Otbl AX_MAP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return AX_MAP_tab;
        }
        public AX_MAP()
        {

            // Type 1 columns of lPrec 30 and 50 take 31 and 51 bytes, so TableName runs from 10 to
            // 41 and SourceId starts at 43.
            AX_MAP_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {siColId=1, szName="Audit", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol {siColId=2, szName="TableName", siType=1, lPrec=30, lBegPos=10, lEndPos=41, lMaxLen=31},
                new stHdrOO4Ocol {siColId=3, szName="SourceId", siType=2, lPrec=10, lBegPos=43, lEndPos=51, lMaxLen=8},
                new stHdrOO4Ocol {siColId=4, szName="TargetId", siType=2, lPrec=10, lBegPos=53, lEndPos=61, lMaxLen=8},
                new stHdrOO4Ocol {siColId=5, szName="SourceCode", siType=1, lPrec=50, lBegPos=63, lEndPos=114, lMaxLen=51},
                new stHdrOO4Ocol {siColId=6, szName="TargetCode", siType=1, lPrec=50, lBegPos=116, lEndPos=167, lMaxLen=51},
            };
            var tmpIndex = new List<stHdrOO4Oindex>();
            // The key order Audit, SourceId, TableName (ids 1, 3, 2) differs from column order,
            // and siColIdxId keeps that order. lKeyLen is (8 + 2) + (8 + 2) + (31 + 2) = 53.
            tmpIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "AX_MAP",
                siIdxId = 1,
                szName = "AX_MAP_SOURCEID",
                siPrimary = 0,
                siUnique = 1,
                siFldsInKey = 3,
                lKeyLen = 53,
                siColIdxId = new short[] { 1, 3, 2 }
            });

            AX_MAP_idx = tmpIndex;

            // lRecSize 169 is TargetCode's end 167 plus 2; siNumCol 6 matches the list.
            AX_MAP_tab = new stHdrOO4Otbl
            {
                szTableName = "AX_MAP",
                siNumCol = 6,
                lRecSize = 169,
                lBufSize = 186,
                pColumn = AX_MAP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = AX_MAP_idx,
            };
        }
        }

    /// <summary>
    /// Definition of a seven-column settings table whose unique index is on the second column
    /// rather than the first.
    /// </summary>
    public class AX_SETTING
    {
        public List<stHdrOO4Ocol> AX_SETTING_col { get; set; }
        public List<stHdrOO4Oindex> AX_SETTING_idx { get; set; }
        public stHdrOO4Otbl AX_SETTING_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return AX_SETTING_tab;
        }
        public AX_SETTING()
        {

            // Value and Description each take 4001 bytes, making this the widest record in the
            // file. Description runs from 4301 to 8302.
            AX_SETTING_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {siColId=1, szName="axSetting", siType=2, lPrec=5, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol {siColId=2, szName="Key", siType=1, lPrec=255, lBegPos=10, lEndPos=266, lMaxLen=256},
                new stHdrOO4Ocol {siColId=3, szName="SettingType", siType=2, lPrec=5, lBegPos=268, lEndPos=276, lMaxLen=8},
                new stHdrOO4Ocol {siColId=4, szName="axSettingGrp", siType=2, lPrec=5, lBegPos=278, lEndPos=286, lMaxLen=8},
                new stHdrOO4Ocol {siColId=5, szName="Priority", siType=2, lPrec=5, lBegPos=288, lEndPos=296, lMaxLen=8},
                new stHdrOO4Ocol {siColId=6, szName="Value", siType=1, lPrec=4000, lBegPos=298, lEndPos=4299, lMaxLen=4001},
                new stHdrOO4Ocol {siColId=7, szName="Description", siType=1, lPrec=4000, lBegPos=4301, lEndPos=8302, lMaxLen=4001},
            };
            var tmpIndex = new List<stHdrOO4Oindex>();
            // The key uses only column 2, Key, whose 256-byte width gives lKeyLen 256 + 2 = 258.
            // siFldsInKey must equal the length of siColIdxId, 1 here.
            tmpIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "AX_SETTING",
                siIdxId = 1,
                szName = "AX_SETTING_KEY",
                siPrimary = 0,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 258,
                siColIdxId = new short[] { 2 }
            });

            AX_SETTING_idx = tmpIndex;

            // lRecSize 8304 is 8302 + 2 from Description's end.
            AX_SETTING_tab = new stHdrOO4Otbl
            {
                szTableName = "AX_SETTING",
                siNumCol = 7,
                lRecSize = 8304,
                lBufSize = 8322,
                pColumn = AX_SETTING_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = AX_SETTING_idx,
            };
        }
        }

    /// <summary>
    /// Definition of a six-column table that has no index at all.
    /// </summary>
    public class AX_UPGRADE
    {
        public List<stHdrOO4Ocol> AX_UPGRADE_col { get; set; }
        public List<stHdrOO4Oindex> AX_UPGRADE_idx { get; set; }
        public stHdrOO4Otbl AX_UPGRADE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return AX_UPGRADE_tab;
        }
        public AX_UPGRADE()
        {

            // Module is a 21-byte type 1 column (lPrec 20 + 1), so the four 8-byte type 2 columns
            // start at 23, 33, 43 and 53, and Timestamp at 63.
            AX_UPGRADE_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {siColId=1, szName="Module", siType=1, lPrec=20, lBegPos=0, lEndPos=21, lMaxLen=21},
                new stHdrOO4Ocol {siColId=2, szName="Major", siType=2, lPrec=2, lBegPos=23, lEndPos=31, lMaxLen=8},
                new stHdrOO4Ocol {siColId=3, szName="Minor", siType=2, lPrec=2, lBegPos=33, lEndPos=41, lMaxLen=8},
                new stHdrOO4Ocol {siColId=4, szName="Patch", siType=2, lPrec=2, lBegPos=43, lEndPos=51, lMaxLen=8},
                new stHdrOO4Ocol {siColId=5, szName="Build", siType=2, lPrec=5, lBegPos=53, lEndPos=61, lMaxLen=8},
                new stHdrOO4Ocol {siColId=6, szName="Timestamp", siType=12, lPrec=1, lBegPos=63, lEndPos=71, lMaxLen=8},
            };

            // A null list, not an empty one, so code reading pIndex or this property for this
            // table must test for null or rely on siNumIdx 0 before iterating.
            AX_UPGRADE_idx = null;

            // lRecSize is Timestamp's end 71 plus 2, giving 73. siNumIdx 0 reflects the null index
            // list, and siPrimaryIdx stays 0 as in the other tables.
            AX_UPGRADE_tab = new stHdrOO4Otbl
            {
                szTableName = "AX_UPGRADE",
                siNumCol = 6,
                lRecSize = 73,
                lBufSize = 106,
                pColumn = AX_UPGRADE_col,
                siNumIdx = 0,
                siPrimaryIdx = 0,
                pIndex = AX_UPGRADE_idx,
            };
        }
        }
}
