/*
 * Builds fixed table definitions for six tables, each with a column list, a one-entry primary-key
 * index list and a table header that links the two. Each class's constructor fills the column
 * list, then the index list, then the header that points at both, so a caller only has to
 * construct the class and call GetTableDefn. All the numbers follow one byte-layout scheme: each
 * column spans lBegPos to lEndPos, the next column starts two bytes after the previous end, and
 * lRecSize is the last lEndPos plus two. The classes share no state.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    #region Section for FSETTING
    /// <summary>
    /// Definition of a nine-column table whose primary key is the pair of columns User and Key.
    /// </summary>
    public class FSETTING
    {
        /// <summary>
        /// Columns are listed in siColId order 1 to n, so each siColId also equals the column's
        /// one-based position in this list, and the index's siColIdxId values match both.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> FSETTING_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> FSETTING_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl FSETTING_tab { get; set; }
        /// <summary>
        /// Returns the header built by the constructor; its pColumn and pIndex hold the same list
        /// references as FSETTING_col and FSETTING_idx, so edits to those lists' contents show
        /// through the header as well.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return FSETTING_tab;
        }
        /// <summary>
        /// The order matters: the header below reads FSETTING_col and FSETTING_idx, so both lists
        /// must be assigned before it; reassigning either property afterwards leaves the header
        /// pointing at the old list.
        /// </summary>
        public FSETTING()
        {
            // Worked layout: User (siType 2) spans 0 to 8, taking 8 bytes even though lPrec is 10;
            // Key starts two bytes later at 10, with lMaxLen 256 = lPrec 255 + 1 and lEndPos 266 =
            // 10 + 256.
            FSETTING_col = new List<dbCheckShared.stHdrOO4Ocol>() {
 new dbCheckShared.stHdrOO4Ocol(){ siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
 new dbCheckShared.stHdrOO4Ocol(){ siColId = 2, szName = "Key", siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256},
 new dbCheckShared.stHdrOO4Ocol(){ siColId = 3, szName = "Scope", siType = 2, lPrec = 10, lBegPos = 268, lEndPos = 276, lMaxLen = 8},
 new dbCheckShared.stHdrOO4Ocol(){ siColId = 4, szName = "SettingType", siType = 2, lPrec = 5, lBegPos = 278, lEndPos = 286, lMaxLen = 8},
 new dbCheckShared.stHdrOO4Ocol(){ siColId = 5, szName = "Value", siType = 1, lPrec = 4000, lBegPos = 288, lEndPos = 4289, lMaxLen = 4001},
 new dbCheckShared.stHdrOO4Ocol(){ siColId = 6, szName = "ShortDescription", siType = 1, lPrec = 255, lBegPos = 4291, lEndPos = 4547, lMaxLen = 256},
 new dbCheckShared.stHdrOO4Ocol(){ siColId = 7, szName = "LongDescription", siType = 1, lPrec = 4000, lBegPos = 4549, lEndPos = 8550, lMaxLen = 4001},
 new dbCheckShared.stHdrOO4Ocol(){ siColId = 8, szName = "DefaultValue", siType = 1, lPrec = 4000, lBegPos = 8552, lEndPos = 12553, lMaxLen = 4001},
 new dbCheckShared.stHdrOO4Ocol(){ siColId = 9, szName = "Rules", siType = 1, lPrec = 255, lBegPos = 12555, lEndPos = 12811, lMaxLen = 256}
,};
            // lKeyLen is the sum of lMaxLen plus two for each key column: User gives 8 + 2 = 10
            // and Key gives 256 + 2 = 258, so the total is 268.
            FSETTING_idx = new List<dbCheckShared.stHdrOO4Oindex>() {
 new dbCheckShared.stHdrOO4Oindex(){ szTableName = "FSETTING", siIdxId = 1, szName = "FSETTING_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 268, siColIdxId = new Int16[]{1,2}}
,};
            // lRecSize 12813 is the Rules end 12811 plus two, and siNumCol 9 equals the column
            // count; siPrimaryIdx is 0 while the index's siIdxId is 1, which matches the sole
            // entry's zero-based position in pIndex.
            FSETTING_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "FSETTING", siNumCol = 9, lRecSize = 12813, lBufSize = 12830, pColumn = FSETTING_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = FSETTING_idx };
        } 
    }
    #endregion
    #region Section for FSITEREF
    /// <summary>
    /// Three-column table whose key skips the middle column.
    /// </summary>
    public class FSITEREF
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> FSITEREF_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> FSITEREF_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl FSITEREF_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return FSITEREF_tab;
        }
        public FSITEREF()
        {
            FSITEREF_col = new List<dbCheckShared.stHdrOO4Ocol>() {
 new dbCheckShared.stHdrOO4Ocol(){ siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
 new dbCheckShared.stHdrOO4Ocol(){ siColId = 2, szName = "Value", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31},
 new dbCheckShared.stHdrOO4Ocol(){ siColId = 3, szName = "Country", siType = 1, lPrec = 30, lBegPos = 43, lEndPos = 74, lMaxLen = 31}
,};
            // siColIdxId {1,3} keys on Id and Country and leaves out Value, so lKeyLen 43 = (8 +
            // 2) + (31 + 2) counts only those two columns.
            FSITEREF_idx = new List<dbCheckShared.stHdrOO4Oindex>() {
 new dbCheckShared.stHdrOO4Oindex(){ szTableName = "FSITEREF", siIdxId = 1, szName = "FSITEREF_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 43, siColIdxId = new Int16[]{1,3}}
,};
            // 76 is the Country end 74 plus two.
            FSITEREF_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "FSITEREF", siNumCol = 3, lRecSize = 76, lBufSize = 82, pColumn = FSITEREF_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = FSITEREF_idx };
        } 
    }
    #endregion
    #region Section for FSTATUS
    public class FSTATUS
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> FSTATUS_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> FSTATUS_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl FSTATUS_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return FSTATUS_tab;
        }
        public FSTATUS()
        {
            // siType 96 columns follow the same rule as siType 1: lMaxLen 7 = lPrec 6 + 1, so
            // FormCode spans 0 to 7 and FStatus starts at 9; the siType 2 flags still take 8 bytes
            // with lPrec 5.
            FSTATUS_col = new List<dbCheckShared.stHdrOO4Ocol>() {
 new dbCheckShared.stHdrOO4Ocol(){ siColId = 1, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
 new dbCheckShared.stHdrOO4Ocol(){ siColId = 2, szName = "FStatus", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7},
 new dbCheckShared.stHdrOO4Ocol(){ siColId = 3, szName = "Description", siType = 1, lPrec = 50, lBegPos = 18, lEndPos = 69, lMaxLen = 51},
 new dbCheckShared.stHdrOO4Ocol(){ siColId = 4, szName = "Open", siType = 2, lPrec = 5, lBegPos = 71, lEndPos = 79, lMaxLen = 8},
 new dbCheckShared.stHdrOO4Ocol(){ siColId = 5, szName = "Optional", siType = 2, lPrec = 5, lBegPos = 81, lEndPos = 89, lMaxLen = 8},
 new dbCheckShared.stHdrOO4Ocol(){ siColId = 6, szName = "Order", siType = 2, lPrec = 5, lBegPos = 91, lEndPos = 99, lMaxLen = 8},
 new dbCheckShared.stHdrOO4Ocol(){ siColId = 7, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 101, lEndPos = 109, lMaxLen = 8},
 new dbCheckShared.stHdrOO4Ocol(){ siColId = 8, szName = "IsDefault", siType = 2, lPrec = 5, lBegPos = 111, lEndPos = 119, lMaxLen = 8},
 new dbCheckShared.stHdrOO4Ocol(){ siColId = 9, szName = "DefaultAssignToUGroup", siType = 96, lPrec = 6, lBegPos = 121, lEndPos = 128, lMaxLen = 7},
 new dbCheckShared.stHdrOO4Ocol(){ siColId = 10, szName = "DefaultAssignToUser", siType = 2, lPrec = 10, lBegPos = 130, lEndPos = 138, lMaxLen = 8}
,};
            // Two siType 96 key columns give lKeyLen 18 = (7 + 2) + (7 + 2).
            FSTATUS_idx = new List<dbCheckShared.stHdrOO4Oindex>() {
 new dbCheckShared.stHdrOO4Oindex(){ szTableName = "FSTATUS", siIdxId = 1, szName = "FSTATUS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 18, siColIdxId = new Int16[]{1,2}}
,};
            // lRecSize 140 is the DefaultAssignToUser end 138 plus two; siNumCol 10 matches the
            // ten entries above.
            FSTATUS_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "FSTATUS", siNumCol = 10, lRecSize = 140, lBufSize = 178, pColumn = FSTATUS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = FSTATUS_idx };
        } 
    }
    #endregion
    #region Section for FTACLEXCEPTION
    public class FTACLEXCEPTION
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> FTACLEXCEPTION_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> FTACLEXCEPTION_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl FTACLEXCEPTION_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return FTACLEXCEPTION_tab;
        }
        public FTACLEXCEPTION()
        {
            // CreatedOn (siType 12, lPrec 1) takes 8 bytes like the siType 2 columns, while
            // Message takes lPrec 4000 + 1 = 4001 bytes and pushes every later column past offset
            // 4031.
            FTACLEXCEPTION_col = new List<dbCheckShared.stHdrOO4Ocol>() {
 new dbCheckShared.stHdrOO4Ocol(){ siColId = 1, szName = "ExceptionId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
 new dbCheckShared.stHdrOO4Ocol(){ siColId = 2, szName = "ProfileId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
 new dbCheckShared.stHdrOO4Ocol(){ siColId = 3, szName = "ClinicId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
 new dbCheckShared.stHdrOO4Ocol(){ siColId = 4, szName = "Message", siType = 1, lPrec = 4000, lBegPos = 30, lEndPos = 4031, lMaxLen = 4001},
 new dbCheckShared.stHdrOO4Ocol(){ siColId = 5, szName = "CreatedBy", siType = 2, lPrec = 10, lBegPos = 4033, lEndPos = 4041, lMaxLen = 8},
 new dbCheckShared.stHdrOO4Ocol(){ siColId = 6, szName = "CreatedOn", siType = 12, lPrec = 1, lBegPos = 4043, lEndPos = 4051, lMaxLen = 8},
 new dbCheckShared.stHdrOO4Ocol(){ siColId = 7, szName = "LANGCD", siType = 96, lPrec = 6, lBegPos = 4053, lEndPos = 4060, lMaxLen = 7}
,};
            // A single-column key gives lKeyLen 10, the 8-byte ExceptionId plus two.
            FTACLEXCEPTION_idx = new List<dbCheckShared.stHdrOO4Oindex>() {
 new dbCheckShared.stHdrOO4Oindex(){ szTableName = "FTACLEXCEPTION", siIdxId = 1, szName = "FTACLEXCEPTION_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[]{1}}
,};
            // 4062 is the LANGCD end 4060 plus two.
            FTACLEXCEPTION_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "FTACLEXCEPTION", siNumCol = 7, lRecSize = 4062, lBufSize = 4086, pColumn = FTACLEXCEPTION_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = FTACLEXCEPTION_idx };
        } 
    }
    #endregion
    #region Section for FTKSETTING
    public class FTKSETTING
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> FTKSETTING_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> FTKSETTING_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl FTKSETTING_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return FTKSETTING_tab;
        }
        public FTKSETTING()
        {
            // FILECONTENT (siType 113) has lPrec 1 but takes 484 bytes, so for this type the width
            // does not come from lPrec.
            FTKSETTING_col = new List<dbCheckShared.stHdrOO4Ocol>() {
 new dbCheckShared.stHdrOO4Ocol(){ siColId = 1, szName = "Profile", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
 new dbCheckShared.stHdrOO4Ocol(){ siColId = 2, szName = "Key", siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256},
 new dbCheckShared.stHdrOO4Ocol(){ siColId = 3, szName = "Value", siType = 1, lPrec = 4000, lBegPos = 268, lEndPos = 4269, lMaxLen = 4001},
 new dbCheckShared.stHdrOO4Ocol(){ siColId = 4, szName = "FILECONTENT", siType = 113, lPrec = 1, lBegPos = 4271, lEndPos = 4755, lMaxLen = 484}
,};
            // Same key shape as FSETTING (an 8-byte column and a 256-byte column), hence the same
            // lKeyLen of 268.
            FTKSETTING_idx = new List<dbCheckShared.stHdrOO4Oindex>() {
 new dbCheckShared.stHdrOO4Oindex(){ szTableName = "FTKSETTING", siIdxId = 1, szName = "FTKSETTING_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 268, siColIdxId = new Int16[]{1,2}}
,};
            // 4757 is the FILECONTENT end 4755 plus two.
            FTKSETTING_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "FTKSETTING", siNumCol = 4, lRecSize = 4757, lBufSize = 4766, pColumn = FTKSETTING_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = FTKSETTING_idx };
        } 
    }
    #endregion
    #region Section for FUSERTICKET
    public class FUSERTICKET
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> FUSERTICKET_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> FUSERTICKET_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl FUSERTICKET_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return FUSERTICKET_tab;
        }
        public FUSERTICKET()
        {
            // Date (siType 12, lPrec 1) takes 8 bytes, as CreatedOn does in FTACLEXCEPTION.
            FUSERTICKET_col = new List<dbCheckShared.stHdrOO4Ocol>() {
 new dbCheckShared.stHdrOO4Ocol(){ siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
 new dbCheckShared.stHdrOO4Ocol(){ siColId = 2, szName = "User", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
 new dbCheckShared.stHdrOO4Ocol(){ siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8}
,};
            // lKeyLen 10 is the 8-byte Id plus two.
            FUSERTICKET_idx = new List<dbCheckShared.stHdrOO4Oindex>() {
 new dbCheckShared.stHdrOO4Oindex(){ szTableName = "FUSERTICKET", siIdxId = 1, szName = "FUSERTICKET_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[]{1}}
,};
            // 30 is the Date end 28 plus two.
            FUSERTICKET_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "FUSERTICKET", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = FUSERTICKET_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = FUSERTICKET_idx };
        } 
    }
    #endregion
    #region Section for GENDER
    public class GENDER
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> GENDER_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> GENDER_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GENDER_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return GENDER_tab;
        }
        public GENDER()
        {
            // Gender is siType 96 with lPrec 1, so lMaxLen is 2 and Description starts at 4.
            GENDER_col = new List<dbCheckShared.stHdrOO4Ocol>() {
 new dbCheckShared.stHdrOO4Ocol(){ siColId = 1, szName = "Gender", siType = 96, lPrec = 1, lBegPos = 0, lEndPos = 2, lMaxLen = 2},
 new dbCheckShared.stHdrOO4Ocol(){ siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 4, lEndPos = 35, lMaxLen = 31},
 new dbCheckShared.stHdrOO4Ocol(){ siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 37, lEndPos = 45, lMaxLen = 8},
 new dbCheckShared.stHdrOO4Ocol(){ siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 47, lEndPos = 55, lMaxLen = 8}
,};
            // lKeyLen 4 = the 2-byte Gender column plus two.
            GENDER_idx = new List<dbCheckShared.stHdrOO4Oindex>() {
 new dbCheckShared.stHdrOO4Oindex(){ szTableName = "GENDER", siIdxId = 1, szName = "GENDER_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 4, siColIdxId = new Int16[]{1}}
,};
            // 57 is the Inactive end 55 plus two.
            GENDER_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "GENDER", siNumCol = 4, lRecSize = 57, lBufSize = 74, pColumn = GENDER_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = GENDER_idx };
        } 
    }
    #endregion
}
