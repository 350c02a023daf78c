/*
 * Describes the record layout of nine tables as in-memory metadata, one class per table. Each
 * class builds a column list and, except AX_UPGRADE, an index list through property initializers.
 * Its constructor then wraps both in a stHdrOO4Otbl header, together with column and index counts,
 * record size and buffer size. GetTableDefn hands back that header, so a caller only needs to
 * construct the class and call it. Nothing is shared between classes, and every instance gets its
 * own fresh lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// Layout metadata for AXIUM_API_ERR_LOG. Every class below repeats the same shape: a column
    /// list, an index list, a header property, an accessor and a constructor.
    /// </summary>
    public class AXIUM_API_ERR_LOG
    {
        /// <summary>
        /// Columns sit back to back with a two-byte gap. Each lBegPos is the previous lEndPos plus
        /// 2, and lMaxLen is lEndPos minus lBegPos, so Id spans 0 to 8 and AxiumApiLogId starts at
        /// 10. Widening or adding a column means shifting every later offset and the table's
        /// lRecSize to match.
        /// </summary>
        public List<stHdrOO4Ocol> AXIUM_API_ERR_LOG_col { get; set; }=new List<stHdrOO4Ocol>{
            new stHdrOO4Ocol() { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 
            new stHdrOO4Ocol() { siColId = 2, szName = "AxiumApiLogId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, 
            new stHdrOO4Ocol() { siColId = 3, szName = "DateTime", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 4, szName = "Application", siType = 1, lPrec = 255, lBegPos = 30, lEndPos = 286, lMaxLen = 256 },
            new stHdrOO4Ocol() { siColId = 5, szName = "ERROR", siType = 112, lPrec = 1, lBegPos = 288, lEndPos = 772, lMaxLen = 484 }
        };
        /// <summary>
        /// lKeyLen is the key column's lMaxLen plus 2, here 8 + 2 = 10 for Id. siColIdxId names
        /// columns by siColId, not by list position, and siFldsInKey equals its length.
        /// </summary>
        public List<stHdrOO4Oindex> AXIUM_API_ERR_LOG_idx { get; set; }= new List<stHdrOO4Oindex>(){
            new stHdrOO4Oindex() { szTableName = "AXIUM_API_ERR_LOG", siIdxId = 1, szName = "AXIUM_API_ERR_LOG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1} }
        };
        /// <summary>
        /// Set by the constructor, which runs after the property initializers have created both
        /// lists, so the header receives non-null lists. The header holds references to those same
        /// list objects: editing an entry shows through pColumn, but assigning a new list to the
        /// property afterwards does not.
        /// </summary>
        public stHdrOO4Otbl AXIUM_API_ERR_LOG_tab { get; set; }
        /// <summary>
        /// Returns the header built in the constructor, the same instance on every call, unless a
        /// caller has replaced it through the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return AXIUM_API_ERR_LOG_tab;
        }
        public AXIUM_API_ERR_LOG() 
        { 
            // lRecSize 774 is the last column's lEndPos 772 plus 2, and siNumCol 5 matches the
            // column count. lBufSize 790 is stated directly and is not computed from the columns.
            AXIUM_API_ERR_LOG_tab=new stHdrOO4Otbl(){szTableName="AXIUM_API_ERR_LOG", siNumCol=5, lRecSize=774, lBufSize=790, pColumn = AXIUM_API_ERR_LOG_col, siNumIdx=1, siPrimaryIdx = 0, pIndex = AXIUM_API_ERR_LOG_idx};
        }
    }
}
namespace DbUpgradeUtils.dbCheck709
{
    public class AXIUM_API_LOG
    {
        /// <summary>
        /// The wide Url column shows the spacing rule at scale. siType 1 columns have lMaxLen one
        /// above lPrec, so lPrec 4000 gives 4001 bytes from 298 to 4299, which pushes BODY to start
        /// at 4301.
        /// </summary>
        public List<stHdrOO4Ocol> AXIUM_API_LOG_col { get; set; }=new List<stHdrOO4Ocol>{
            new stHdrOO4Ocol() { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 
            new stHdrOO4Ocol() { siColId = 2, szName = "SessionId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, 
            new stHdrOO4Ocol() { siColId = 3, szName = "ParentId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 4, szName = "DateTime", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 5, szName = "Source", siType = 1, lPrec = 255, lBegPos = 40, lEndPos = 296, lMaxLen = 256 },
            new stHdrOO4Ocol() { siColId = 6, szName = "Url", siType = 1, lPrec = 4000, lBegPos = 298, lEndPos = 4299, lMaxLen = 4001 },
            new stHdrOO4Ocol() { siColId = 7, szName = "BODY", siType = 112, lPrec = 1, lBegPos = 4301, lEndPos = 4785, lMaxLen = 484 }
        };
        public List<stHdrOO4Oindex> AXIUM_API_LOG_idx { get; set; }= new List<stHdrOO4Oindex>(){
            new stHdrOO4Oindex() { szTableName = "AXIUM_API_LOG", siIdxId = 1, szName = "AXIUM_API_LOG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1} }
        };
        public stHdrOO4Otbl AXIUM_API_LOG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return AXIUM_API_LOG_tab;
        }
        public AXIUM_API_LOG() 
        { 
            // lRecSize 4787 is BODY's lEndPos 4785 plus 2, and siNumCol 7 matches the seven column
            // entries.
            AXIUM_API_LOG_tab=new stHdrOO4Otbl(){szTableName="AXIUM_API_LOG", siNumCol=7, lRecSize=4787, lBufSize=4814, pColumn = AXIUM_API_LOG_col, siNumIdx=1, siPrimaryIdx = 0, pIndex = AXIUM_API_LOG_idx};
        }
    }
}
namespace DbUpgradeUtils.dbCheck709
{
    public class AXVEKTIS
    {
        /// <summary>
        /// Every siType 2 column here takes 8 bytes whatever its lPrec, so MessageFormat with lPrec
        /// 5 and Id with lPrec 10 both span 8. The siType 1 text columns take lPrec plus 1; for
        /// example, VATId with lPrec 14 gets 15 bytes, from 83 to 98.
        /// </summary>
        public List<stHdrOO4Ocol> AXVEKTIS_col { get; set; }=new List<stHdrOO4Ocol>{
            new stHdrOO4Ocol() { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 
            new stHdrOO4Ocol() { siColId = 2, szName = "MessageFormat", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, 
            new stHdrOO4Ocol() { siColId = 3, szName = "MessageFormatVer", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 4, szName = "MessageFormatSubVer", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 5, szName = "InfoSystemId", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 6, szName = "InfoSystemVer", siType = 1, lPrec = 10, lBegPos = 50, lEndPos = 61, lMaxLen = 11 },
            new stHdrOO4Ocol() { siColId = 7, szName = "ServiceCode", siType = 2, lPrec = 10, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 8, szName = "PaymentSendTo", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 9, szName = "VATId", siType = 1, lPrec = 14, lBegPos = 83, lEndPos = 98, lMaxLen = 15 },
            new stHdrOO4Ocol() { siColId = 10, szName = "CurrencyCode", siType = 1, lPrec = 5, lBegPos = 100, lEndPos = 106, lMaxLen = 6 },
            new stHdrOO4Ocol() { siColId = 11, szName = "AutoUpdateBank", siType = 2, lPrec = 5, lBegPos = 108, lEndPos = 116, lMaxLen = 8 }
        };
        public List<stHdrOO4Oindex> AXVEKTIS_idx { get; set; }= new List<stHdrOO4Oindex>(){
            new stHdrOO4Oindex() { szTableName = "AXVEKTIS", siIdxId = 1, szName = "AXVEKTIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1} }
        };
        public stHdrOO4Otbl AXVEKTIS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return AXVEKTIS_tab;
        }
        public AXVEKTIS() 
        { 
            // siNumCol 11 and lRecSize 118 (116 + 2) follow from the columns. lBufSize 162 is an
            // independent figure, not a fixed offset from lRecSize, since that gap differs from
            // table to table.
            AXVEKTIS_tab=new stHdrOO4Otbl(){szTableName="AXVEKTIS", siNumCol=11, lRecSize=118, lBufSize=162, pColumn = AXVEKTIS_col, siNumIdx=1, siPrimaryIdx = 0, pIndex = AXVEKTIS_idx};
        }
    }
}
namespace DbUpgradeUtils.dbCheck709
{
    public class AXVESPEC
    {
        /// <summary>
        /// Code uses siType 96. Like the siType 1 columns, its lMaxLen is lPrec plus 1, giving 11
        /// bytes from 0 to 11.
        /// </summary>
        public List<stHdrOO4Ocol> AXVESPEC_col { get; set; }=new List<stHdrOO4Ocol>{
            new stHdrOO4Ocol() { siColId = 1, szName = "Code", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11 }, 
            new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 1, lPrec = 150, lBegPos = 13, lEndPos = 164, lMaxLen = 151 }
        };
        /// <summary>
        /// The key is Code alone, so lKeyLen is 11 + 2 = 13 bytes.
        /// </summary>
        public List<stHdrOO4Oindex> AXVESPEC_idx { get; set; }= new List<stHdrOO4Oindex>(){
            new stHdrOO4Oindex() { szTableName = "AXVESPEC", siIdxId = 1, szName = "AXVESPEC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] {1} }
        };
        public stHdrOO4Otbl AXVESPEC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return AXVESPEC_tab;
        }
        public AXVESPEC() 
        { 
            AXVESPEC_tab=new stHdrOO4Otbl(){szTableName="AXVESPEC", siNumCol=2, lRecSize=166, lBufSize=170, pColumn = AXVESPEC_col, siNumIdx=1, siPrimaryIdx = 0, pIndex = AXVESPEC_idx};
        }
    }
}
namespace DbUpgradeUtils.dbCheck709
{
    public class AX_HELP
    {
        public List<stHdrOO4Ocol> AX_HELP_col { get; set; }=new List<stHdrOO4Ocol>{
            new stHdrOO4Ocol() { siColId = 1, szName = "PackageName", siType = 1, lPrec = 30, lBegPos = 0, lEndPos = 31, lMaxLen = 31 }, 
            new stHdrOO4Ocol() { siColId = 2, szName = "ObjectName", siType = 1, lPrec = 30, lBegPos = 33, lEndPos = 64, lMaxLen = 31 }, 
            new stHdrOO4Ocol() { siColId = 3, szName = "Description", siType = 1, lPrec = 4000, lBegPos = 66, lEndPos = 4067, lMaxLen = 4001 }
        };
        /// <summary>
        /// A two-column key over PackageName and ObjectName, where lKeyLen 66 is (31 + 2) + (31 +
        /// 2). It is marked unique but siPrimary is 0, unlike the single-Id keys of the tables
        /// above.
        /// </summary>
        public List<stHdrOO4Oindex> AX_HELP_idx { get; set; }= new List<stHdrOO4Oindex>(){
            new stHdrOO4Oindex() { szTableName = "AX_HELP", siIdxId = 1, szName = "AX_HELP_KEY", siPrimary = 0, siUnique = 1, siFldsInKey = 2, lKeyLen = 66, siColIdxId = new short[] {1, 2} }
        };
        public stHdrOO4Otbl AX_HELP_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return AX_HELP_tab;
        }
        public AX_HELP() 
        { 
            AX_HELP_tab=new stHdrOO4Otbl(){szTableName="AX_HELP", siNumCol=3, lRecSize=4069, lBufSize=4074, pColumn = AX_HELP_col, siNumIdx=1, siPrimaryIdx = 0, pIndex = AX_HELP_idx};
        }
    }
}
namespace DbUpgradeUtils.dbCheck709
{
    public class AX_LOG
    {
        /// <summary>
        /// Here the siType 2 columns carry lPrec 0 yet still take 8 bytes. DateTime uses siType 0
        /// with lPrec 11 and 12 bytes, a different type code and width from the siType 12 DateTime
        /// columns of the API log tables.
        /// </summary>
        public List<stHdrOO4Ocol> AX_LOG_col { get; set; }=new List<stHdrOO4Ocol>{
            new stHdrOO4Ocol() { siColId = 1, szName = "LogId", siType = 2, lPrec = 0, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 
            new stHdrOO4Ocol() { siColId = 2, szName = "LogSetId", siType = 2, lPrec = 0, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, 
            new stHdrOO4Ocol() { siColId = 3, szName = "DateTime", siType = 0, lPrec = 11, lBegPos = 20, lEndPos = 32, lMaxLen = 12 },
            new stHdrOO4Ocol() { siColId = 4, szName = "Source", siType = 1, lPrec = 255, lBegPos = 34, lEndPos = 290, lMaxLen = 256 },
            new stHdrOO4Ocol() { siColId = 5, szName = "Request", siType = 1, lPrec = 50, lBegPos = 292, lEndPos = 343, lMaxLen = 51 },
            new stHdrOO4Ocol() { siColId = 6, szName = "User", siType = 2, lPrec = 0, lBegPos = 345, lEndPos = 353, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 7, szName = "StationId", siType = 2, lPrec = 0, lBegPos = 355, lEndPos = 363, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 8, szName = "Log", siType = 1, lPrec = 4000, lBegPos = 365, lEndPos = 4366, lMaxLen = 4001 }
        };
        /// <summary>
        /// A unique index on LogId only, 8 + 2 = 10 bytes, with siPrimary 0.
        /// </summary>
        public List<stHdrOO4Oindex> AX_LOG_idx { get; set; }= new List<stHdrOO4Oindex>(){
            new stHdrOO4Oindex() { szTableName = "AX_LOG", siIdxId = 1, szName = "AX_LOG_INDEX", siPrimary = 0, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1} }
        };
        public stHdrOO4Otbl AX_LOG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return AX_LOG_tab;
        }
        public AX_LOG() 
        { 
            // lRecSize 4368 is Log's lEndPos 4366 plus 2.
            AX_LOG_tab=new stHdrOO4Otbl(){szTableName="AX_LOG", siNumCol=8, lRecSize=4368, lBufSize=4398, pColumn = AX_LOG_col, siNumIdx=1, siPrimaryIdx = 0, pIndex = AX_LOG_idx};
        }
    }
}
namespace DbUpgradeUtils.dbCheck709
{
    public class AX_MAP
    {
        public List<stHdrOO4Ocol> AX_MAP_col { get; set; }=new List<stHdrOO4Ocol>{
            new stHdrOO4Ocol() { siColId = 1, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 
            new stHdrOO4Ocol() { siColId = 2, szName = "TableName", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 }, 
            new stHdrOO4Ocol() { siColId = 3, szName = "SourceId", siType = 2, lPrec = 10, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 4, szName = "TargetId", siType = 2, lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 5, szName = "SourceCode", siType = 1, lPrec = 50, lBegPos = 63, lEndPos = 114, lMaxLen = 51 },
            new stHdrOO4Ocol() { siColId = 6, szName = "TargetCode", siType = 1, lPrec = 50, lBegPos = 116, lEndPos = 167, lMaxLen = 51 }
        };
        /// <summary>
        /// siColIdxId lists key columns in key order, which differs from column order: Audit (1),
        /// SourceId (3), then TableName (2). lKeyLen 53 sums each part's lMaxLen plus 2, that is 10
        /// + 10 + 33, and siFldsInKey 3 equals the array length.
        /// </summary>
        public List<stHdrOO4Oindex> AX_MAP_idx { get; set; }= new List<stHdrOO4Oindex>(){
            new stHdrOO4Oindex() { szTableName = "AX_MAP", siIdxId = 1, szName = "AX_MAP_SOURCEID", siPrimary = 0, siUnique = 1, siFldsInKey = 3, lKeyLen = 53, siColIdxId = new short[] {1, 3, 2} }
        };
        public stHdrOO4Otbl AX_MAP_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return AX_MAP_tab;
        }
        public AX_MAP() 
        { 
            AX_MAP_tab=new stHdrOO4Otbl(){szTableName="AX_MAP", siNumCol=6, lRecSize=169, lBufSize=186, pColumn = AX_MAP_col, siNumIdx=1, siPrimaryIdx = 0, pIndex = AX_MAP_idx};
        }
    }
}
namespace DbUpgradeUtils.dbCheck709
{
    public class AX_SETTING
    {
        public List<stHdrOO4Ocol> AX_SETTING_col { get; set; }=new List<stHdrOO4Ocol>{
            new stHdrOO4Ocol() { siColId = 1, szName = "axSetting", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 
            new stHdrOO4Ocol() { siColId = 2, szName = "Key", siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256 }, 
            new stHdrOO4Ocol() { siColId = 3, szName = "SettingType", siType = 2, lPrec = 5, lBegPos = 268, lEndPos = 276, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 4, szName = "axSettingGrp", siType = 2, lPrec = 5, lBegPos = 278, lEndPos = 286, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 5, szName = "Priority", siType = 2, lPrec = 5, lBegPos = 288, lEndPos = 296, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 6, szName = "Value", siType = 1, lPrec = 4000, lBegPos = 298, lEndPos = 4299, lMaxLen = 4001 },
            new stHdrOO4Ocol() { siColId = 7, szName = "Description", siType = 1, lPrec = 4000, lBegPos = 4301, lEndPos = 8302, lMaxLen = 4001 }
        };
        /// <summary>
        /// Keyed on the Key column (siColId 2), not on axSetting in column 1, so lKeyLen is 256 + 2
        /// = 258.
        /// </summary>
        public List<stHdrOO4Oindex> AX_SETTING_idx { get; set; }= new List<stHdrOO4Oindex>(){
            new stHdrOO4Oindex() { szTableName = "AX_SETTING", siIdxId = 1, szName = "AX_SETTING_KEY", siPrimary = 0, siUnique = 1, siFldsInKey = 1, lKeyLen = 258, siColIdxId = new short[] {2} }
        };
        public stHdrOO4Otbl AX_SETTING_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return AX_SETTING_tab;
        }
        public AX_SETTING() 
        { 
            // Two 4001-byte text columns make this the widest record here: Description ends at
            // 8302, so lRecSize is 8304.
            AX_SETTING_tab=new stHdrOO4Otbl(){szTableName="AX_SETTING", siNumCol=7, lRecSize=8304, lBufSize=8322, pColumn = AX_SETTING_col, siNumIdx=1, siPrimaryIdx = 0, pIndex = AX_SETTING_idx};
        }
    }
}
namespace DbUpgradeUtils.dbCheck709
{
    public class AX_UPGRADE
    {
        public List<stHdrOO4Ocol> AX_UPGRADE_col { get; set; }=new List<stHdrOO4Ocol>{
            new stHdrOO4Ocol() { siColId = 1, szName = "Module", siType = 1, lPrec = 20, lBegPos = 0, lEndPos = 21, lMaxLen = 21 }, 
            new stHdrOO4Ocol() { siColId = 2, szName = "Major", siType = 2, lPrec = 2, lBegPos = 23, lEndPos = 31, lMaxLen = 8 }, 
            new stHdrOO4Ocol() { siColId = 3, szName = "Minor", siType = 2, lPrec = 2, lBegPos = 33, lEndPos = 41, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 4, szName = "Patch", siType = 2, lPrec = 2, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 5, szName = "Build", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 6, szName = "Timestamp", siType = 12, lPrec = 1, lBegPos = 63, lEndPos = 71, lMaxLen = 8 }
        };
        /// <summary>
        /// Not initialized here, so it stays null unless a caller sets it. The header gets pIndex
        /// null directly rather than from this property, and setting the property later does not
        /// reach the header.
        /// </summary>
        public List<stHdrOO4Oindex> AX_UPGRADE_idx { get; set; }
        public stHdrOO4Otbl AX_UPGRADE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return AX_UPGRADE_tab;
        }
        public AX_UPGRADE() 
        { 
            // A table with no index: siNumIdx is 0 and pIndex is null, so walking pIndex without
            // first checking siNumIdx would throw. lRecSize 73 is Timestamp's lEndPos 71 plus 2.
            AX_UPGRADE_tab=new stHdrOO4Otbl(){szTableName="AX_UPGRADE", siNumCol=6, lRecSize=73, lBufSize=106, pColumn = AX_UPGRADE_col, siNumIdx=0, siPrimaryIdx = 0, pIndex = null};
        }
    }
}
