/*
 * Builds an in-memory schema description for each of six tables: a column list, an index list and
 * a table header that points at both lists. Each class fills all three in its constructor and
 * hands out the header through GetTableDefn. The figures follow fixed arithmetic. Each column
 * begins two bytes after the previous one ends, and the record size is the last column's end plus
 * two. Each index key length adds up every key column's lMaxLen plus two. Changing one column
 * therefore means recomputing every later offset, the record size and any affected key lengths.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.Odbc;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// Describes the EF_GRID table with nine columns and two indexes, all built once in the
    /// constructor.
    /// </summary>
    public class EF_GRID
    {

        /// <summary>
        /// Column entries run in siColId order from 1, and the index entries below refer to columns
        /// by these 1-based siColId values.
        /// </summary>
        public List<stHdrOO4Ocol> EF_GRID_col { set; get; }
        public List<stHdrOO4Oindex> EF_GRID_idx { set; get; }
        /// <summary>
        /// Header whose siNumCol, siNumIdx, lRecSize and siPrimaryIdx must agree with the two lists
        /// above.
        /// </summary>
        public stHdrOO4Otbl EF_GRID_tab { set; get; }
        /// <summary>
        /// Returns whatever EF_GRID_tab holds at the time of the call, so a header assigned through
        /// the property after construction is returned in place of the constructor's one.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return EF_GRID_tab; }
        public EF_GRID() 
        {
        // Worked layout: Id spans 0 to 33 (lMaxLen 33 = 33 - 0), and Name starts at 33 + 2 = 35
        // and ends at 35 + 1001 = 1036. Character columns carry lMaxLen = lPrec + 1, so 1000 gives
        // 1001. Every type 2 column takes 8 bytes, whether its lPrec is 5 or 10.
        EF_GRID_col = new List<stHdrOO4Ocol>(){
new stHdrOO4Ocol(){siColId = 1,szName = "Id",siType = 96,lPrec = 32,lBegPos = 0,lEndPos = 33,lMaxLen=33},
new stHdrOO4Ocol(){siColId = 2,szName = "Name",siType = 1,lPrec = 1000,lBegPos = 35,lEndPos = 1036,lMaxLen=1001},
new stHdrOO4Ocol(){siColId = 3,szName = "Description",siType = 1,lPrec = 1000,lBegPos = 1038,lEndPos = 2039,lMaxLen=1001},
new stHdrOO4Ocol(){siColId = 4,szName = "DisplayMode",siType = 2,lPrec = 5,lBegPos = 2041,lEndPos = 2049,lMaxLen=8},
new stHdrOO4Ocol(){siColId = 5,szName = "DynamicColumn",siType = 2,lPrec = 5,lBegPos = 2051,lEndPos = 2059,lMaxLen=8},
new stHdrOO4Ocol(){siColId = 6,szName = "DeleteColumn",siType = 2,lPrec = 5,lBegPos = 2061,lEndPos = 2069,lMaxLen=8},
new stHdrOO4Ocol(){siColId = 7,szName = "ColumnHeaderTextChange",siType = 2,lPrec = 5,lBegPos = 2071,lEndPos = 2079,lMaxLen=8},
new stHdrOO4Ocol(){siColId = 8,szName = "MaxColumnCount",siType = 2,lPrec = 10,lBegPos = 2081,lEndPos = 2089,lMaxLen=8},
new stHdrOO4Ocol(){siColId = 9,szName = "Audit",siType = 2,lPrec = 10,lBegPos = 2091,lEndPos = 2099,lMaxLen=8}
            }; 
        // Key lengths trace from the columns: the audit key on column 9 is 8 + 2 = 10, and the
        // primary key on Id is 33 + 2 = 35. Entries are in name order, which puts the primary key
        // second here.
        EF_GRID_idx = new List<stHdrOO4Oindex>()
{
new stHdrOO4Oindex(){szTableName = "EF_GRID",siIdxId = 1,szName = "EF_GRID_AUDITKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short [] {9}}, 
new stHdrOO4Oindex(){szTableName = "EF_GRID",siIdxId = 2,szName = "EF_GRID_PK",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 35,siColIdxId = new short [] {1}} 
};
        // Must run after both lists are built, because pColumn and pIndex take the properties'
        // current values and would otherwise receive null. lRecSize 2101 is Audit's end 2099 plus
        // 2. siPrimaryIdx 1 is the zero-based position of EF_GRID_PK in the index list, not its
        // siIdxId of 2.
        EF_GRID_tab = new stHdrOO4Otbl(){szTableName = "EF_GRID",siNumCol = 9,lRecSize = 2101,lBufSize = 2138,pColumn = EF_GRID_col,siNumIdx = 2,siPrimaryIdx = 1,pIndex = EF_GRID_idx};

        }
    }

    /// <summary>
    /// Describes EF_IDMAPPER, the one table here whose Id is a type 2 column rather than type 96,
    /// so its primary key is shorter.
    /// </summary>
    public class EF_IDMAPPER
    {

        public List<stHdrOO4Ocol> EF_IDMAPPER_col { set; get; }
        public List<stHdrOO4Oindex> EF_IDMAPPER_idx { set; get; }
        public stHdrOO4Otbl EF_IDMAPPER_tab { set; get; }
        public stHdrOO4Otbl GetTableDefn() { return EF_IDMAPPER_tab; }
        public EF_IDMAPPER() 
        {
        EF_IDMAPPER_col = new List<stHdrOO4Ocol>(){
new stHdrOO4Ocol(){siColId = 1,szName = "Id",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen=8},
new stHdrOO4Ocol(){siColId = 2,szName = "System",siType = 2,lPrec = 5,lBegPos = 10,lEndPos = 18,lMaxLen=8},
new stHdrOO4Ocol(){siColId = 3,szName = "Entity",siType = 2,lPrec = 5,lBegPos = 20,lEndPos = 28,lMaxLen=8},
new stHdrOO4Ocol(){siColId = 4,szName = "SourceId",siType = 1,lPrec = 255,lBegPos = 30,lEndPos = 286,lMaxLen=256},
new stHdrOO4Ocol(){siColId = 5,szName = "Audit",siType = 2,lPrec = 10,lBegPos = 288,lEndPos = 296,lMaxLen=8}
            }; 
        // The source key spans three columns, so siFldsInKey is 3 and lKeyLen 278 = (8 + 2) + (8 +
        // 2) + (256 + 2). The primary key on the 8-byte Id gives 10.
        EF_IDMAPPER_idx = new List<stHdrOO4Oindex>()
{
new stHdrOO4Oindex(){szTableName = "EF_IDMAPPER",siIdxId = 1,szName = "EF_IDMAPPER_AUDITKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short [] {5}}, 
new stHdrOO4Oindex(){szTableName = "EF_IDMAPPER",siIdxId = 2,szName = "EF_IDMAPPER_PK",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short [] {1}}, 
new stHdrOO4Oindex(){szTableName = "EF_IDMAPPER",siIdxId = 3,szName = "EF_IDMAPPER_SOURCEIDKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 3,lKeyLen = 278,siColIdxId = new short [] {2,3,4}} 
};
        // lRecSize 298 is Audit's end 296 plus 2, and siPrimaryIdx 1 points at EF_IDMAPPER_PK, the
        // second entry.
        EF_IDMAPPER_tab = new stHdrOO4Otbl(){szTableName = "EF_IDMAPPER",siNumCol = 5,lRecSize = 298,lBufSize = 314,pColumn = EF_IDMAPPER_col,siNumIdx = 3,siPrimaryIdx = 1,pIndex = EF_IDMAPPER_idx};

        }
    }

    /// <summary>
    /// Describes EF_IMAGE, which adds a type 113 column and an index with no key columns.
    /// </summary>
    public class EF_IMAGE
    {

        public List<stHdrOO4Ocol> EF_IMAGE_col { set; get; }
        public List<stHdrOO4Oindex> EF_IMAGE_idx { set; get; }
        public stHdrOO4Otbl EF_IMAGE_tab { set; get; }
        public stHdrOO4Otbl GetTableDefn() { return EF_IMAGE_tab; }
        public EF_IMAGE() 
        {
        // CONTENT has lPrec 1 yet lMaxLen 484 (2535 - 2051), so the lPrec + 1 rule for type 1
        // columns does not apply to it. PrevId then starts at 2555 + 2 = 2557.
        EF_IMAGE_col = new List<stHdrOO4Ocol>(){
new stHdrOO4Ocol(){siColId = 1,szName = "Id",siType = 96,lPrec = 32,lBegPos = 0,lEndPos = 33,lMaxLen=33},
new stHdrOO4Ocol(){siColId = 2,szName = "Name",siType = 1,lPrec = 1000,lBegPos = 35,lEndPos = 1036,lMaxLen=1001},
new stHdrOO4Ocol(){siColId = 3,szName = "Description",siType = 1,lPrec = 1000,lBegPos = 1038,lEndPos = 2039,lMaxLen=1001},
new stHdrOO4Ocol(){siColId = 4,szName = "ImageSource",siType = 2,lPrec = 5,lBegPos = 2041,lEndPos = 2049,lMaxLen=8},
new stHdrOO4Ocol(){siColId = 5,szName = "CONTENT",siType = 113,lPrec = 1,lBegPos = 2051,lEndPos = 2535,lMaxLen=484},
new stHdrOO4Ocol(){siColId = 6,szName = "Inactive",siType = 2,lPrec = 5,lBegPos = 2537,lEndPos = 2545,lMaxLen=8},
new stHdrOO4Ocol(){siColId = 7,szName = "Audit",siType = 2,lPrec = 10,lBegPos = 2547,lEndPos = 2555,lMaxLen=8},
new stHdrOO4Ocol(){siColId = 8,szName = "PrevId",siType = 96,lPrec = 32,lBegPos = 2557,lEndPos = 2590,lMaxLen=33}
            }; 
        // The third entry lists no columns, so siFldsInKey and lKeyLen are both 0 to match its
        // empty array. It still counts towards siNumIdx 3.
        EF_IMAGE_idx = new List<stHdrOO4Oindex>()
{
new stHdrOO4Oindex(){szTableName = "EF_IMAGE",siIdxId = 1,szName = "EF_IMAGE_AIDKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short [] {7}}, 
new stHdrOO4Oindex(){szTableName = "EF_IMAGE",siIdxId = 2,szName = "EF_IMAGE_PK",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 35,siColIdxId = new short [] {1}}, 
new stHdrOO4Oindex(){szTableName = "EF_IMAGE",siIdxId = 3,szName = "SYS_IL0000035126C00005$$",siPrimary = 0,siUnique = 1,siFldsInKey = 0,lKeyLen = 0,siColIdxId = new short [] {}} 
};
        // lRecSize 2592 is PrevId's end 2590 plus 2, and siPrimaryIdx 1 is the position of
        // EF_IMAGE_PK.
        EF_IMAGE_tab = new stHdrOO4Otbl(){szTableName = "EF_IMAGE",siNumCol = 8,lRecSize = 2592,lBufSize = 2614,pColumn = EF_IMAGE_col,siNumIdx = 3,siPrimaryIdx = 1,pIndex = EF_IMAGE_idx};

        }
    }

    /// <summary>
    /// Describes EF_LANGUAGE, whose FormId column has its own non-unique index.
    /// </summary>
    public class EF_LANGUAGE
    {

        public List<stHdrOO4Ocol> EF_LANGUAGE_col { set; get; }
        public List<stHdrOO4Oindex> EF_LANGUAGE_idx { set; get; }
        public stHdrOO4Otbl EF_LANGUAGE_tab { set; get; }
        public stHdrOO4Otbl GetTableDefn() { return EF_LANGUAGE_tab; }
        public EF_LANGUAGE() 
        {
        EF_LANGUAGE_col = new List<stHdrOO4Ocol>(){
new stHdrOO4Ocol(){siColId = 1,szName = "Id",siType = 96,lPrec = 32,lBegPos = 0,lEndPos = 33,lMaxLen=33},
new stHdrOO4Ocol(){siColId = 2,szName = "FormId",siType = 96,lPrec = 32,lBegPos = 35,lEndPos = 68,lMaxLen=33},
new stHdrOO4Ocol(){siColId = 3,szName = "LanguageCode",siType = 1,lPrec = 255,lBegPos = 70,lEndPos = 326,lMaxLen=256},
new stHdrOO4Ocol(){siColId = 4,szName = "Description",siType = 1,lPrec = 1000,lBegPos = 328,lEndPos = 1329,lMaxLen=1001},
new stHdrOO4Ocol(){siColId = 5,szName = "Inactive",siType = 2,lPrec = 5,lBegPos = 1331,lEndPos = 1339,lMaxLen=8},
new stHdrOO4Ocol(){siColId = 6,szName = "Audit",siType = 2,lPrec = 10,lBegPos = 1341,lEndPos = 1349,lMaxLen=8}
            }; 
        // Both keys on 33-byte type 96 columns come to 35. With three entries in name order, the
        // primary key moves to the third slot.
        EF_LANGUAGE_idx = new List<stHdrOO4Oindex>()
{
new stHdrOO4Oindex(){szTableName = "EF_LANGUAGE",siIdxId = 1,szName = "EF_LANGUAGE_AUDITKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short [] {6}}, 
new stHdrOO4Oindex(){szTableName = "EF_LANGUAGE",siIdxId = 2,szName = "EF_LANGUAGE_FORMKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 35,siColIdxId = new short [] {2}}, 
new stHdrOO4Oindex(){szTableName = "EF_LANGUAGE",siIdxId = 3,szName = "EF_LANGUAGE_PK",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 35,siColIdxId = new short [] {1}} 
};
        // siPrimaryIdx is 2 here, not 1, because EF_LANGUAGE_PK is the third entry, so reordering
        // the index list means changing this value. lRecSize 1351 = 1349 + 2.
        EF_LANGUAGE_tab = new stHdrOO4Otbl(){szTableName = "EF_LANGUAGE",siNumCol = 6,lRecSize = 1351,lBufSize = 1370,pColumn = EF_LANGUAGE_col,siNumIdx = 3,siPrimaryIdx = 2,pIndex = EF_LANGUAGE_idx};

        }
    }

    /// <summary>
    /// Describes EF_LIST, with ten columns and two indexes.
    /// </summary>
    public class EF_LIST
    {

        public List<stHdrOO4Ocol> EF_LIST_col { set; get; }
        public List<stHdrOO4Oindex> EF_LIST_idx { set; get; }
        public stHdrOO4Otbl EF_LIST_tab { set; get; }
        public stHdrOO4Otbl GetTableDefn() { return EF_LIST_tab; }
        public EF_LIST() 
        {
        // After Audit ends at 2099, PrevId starts at 2101 and ends at 2101 + 33 = 2134. Adding 2
        // to that end gives the lRecSize below.
        EF_LIST_col = new List<stHdrOO4Ocol>(){
new stHdrOO4Ocol(){siColId = 1,szName = "Id",siType = 96,lPrec = 32,lBegPos = 0,lEndPos = 33,lMaxLen=33},
new stHdrOO4Ocol(){siColId = 2,szName = "Name",siType = 1,lPrec = 1000,lBegPos = 35,lEndPos = 1036,lMaxLen=1001},
new stHdrOO4Ocol(){siColId = 3,szName = "Description",siType = 1,lPrec = 1000,lBegPos = 1038,lEndPos = 2039,lMaxLen=1001},
new stHdrOO4Ocol(){siColId = 4,szName = "MaximumSelections",siType = 2,lPrec = 5,lBegPos = 2041,lEndPos = 2049,lMaxLen=8},
new stHdrOO4Ocol(){siColId = 5,szName = "AllowFreeText",siType = 2,lPrec = 5,lBegPos = 2051,lEndPos = 2059,lMaxLen=8},
new stHdrOO4Ocol(){siColId = 6,szName = "ListSourceType",siType = 2,lPrec = 5,lBegPos = 2061,lEndPos = 2069,lMaxLen=8},
new stHdrOO4Ocol(){siColId = 7,szName = "DisplayStyle",siType = 2,lPrec = 5,lBegPos = 2071,lEndPos = 2079,lMaxLen=8},
new stHdrOO4Ocol(){siColId = 8,szName = "Inactive",siType = 2,lPrec = 5,lBegPos = 2081,lEndPos = 2089,lMaxLen=8},
new stHdrOO4Ocol(){siColId = 9,szName = "Audit",siType = 2,lPrec = 10,lBegPos = 2091,lEndPos = 2099,lMaxLen=8},
new stHdrOO4Ocol(){siColId = 10,szName = "PrevId",siType = 96,lPrec = 32,lBegPos = 2101,lEndPos = 2134,lMaxLen=33}
            }; 
        EF_LIST_idx = new List<stHdrOO4Oindex>()
{
new stHdrOO4Oindex(){szTableName = "EF_LIST",siIdxId = 1,szName = "EF_LIST_AUDITKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short [] {9}}, 
new stHdrOO4Oindex(){szTableName = "EF_LIST",siIdxId = 2,szName = "EF_LIST_PK",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 35,siColIdxId = new short [] {1}} 
};
        // siNumCol 10 and siNumIdx 2 match the list counts, and siPrimaryIdx 1 is the position of
        // EF_LIST_PK.
        EF_LIST_tab = new stHdrOO4Otbl(){szTableName = "EF_LIST",siNumCol = 10,lRecSize = 2136,lBufSize = 2174,pColumn = EF_LIST_col,siNumIdx = 2,siPrimaryIdx = 1,pIndex = EF_LIST_idx};

        }
    }

    /// <summary>
    /// Describes EF_LISTITEM, with three more type 96 columns besides Id and four indexes.
    /// </summary>
    public class EF_LISTITEM
    {

        public List<stHdrOO4Ocol> EF_LISTITEM_col { set; get; }
        public List<stHdrOO4Oindex> EF_LISTITEM_idx { set; get; }
        public stHdrOO4Otbl EF_LISTITEM_tab { set; get; }
        public stHdrOO4Otbl GetTableDefn() { return EF_LISTITEM_tab; }
        public EF_LISTITEM() 
        {
        // ListId and EFormSymbolId each occupy 33 bytes like Id, so each of their single-column
        // keys below is 35 long. The column named Index is an ordinary type 2 column at 1128 to
        // 1136.
        EF_LISTITEM_col = new List<stHdrOO4Ocol>(){
new stHdrOO4Ocol(){siColId = 1,szName = "Id",siType = 96,lPrec = 32,lBegPos = 0,lEndPos = 33,lMaxLen=33},
new stHdrOO4Ocol(){siColId = 2,szName = "RefCode",siType = 1,lPrec = 1000,lBegPos = 35,lEndPos = 1036,lMaxLen=1001},
new stHdrOO4Ocol(){siColId = 3,szName = "ListId",siType = 96,lPrec = 32,lBegPos = 1038,lEndPos = 1071,lMaxLen=33},
new stHdrOO4Ocol(){siColId = 4,szName = "EFormSymbolId",siType = 96,lPrec = 32,lBegPos = 1073,lEndPos = 1106,lMaxLen=33},
new stHdrOO4Ocol(){siColId = 5,szName = "Inactive",siType = 2,lPrec = 5,lBegPos = 1108,lEndPos = 1116,lMaxLen=8},
new stHdrOO4Ocol(){siColId = 6,szName = "Audit",siType = 2,lPrec = 10,lBegPos = 1118,lEndPos = 1126,lMaxLen=8},
new stHdrOO4Ocol(){siColId = 7,szName = "Index",siType = 2,lPrec = 5,lBegPos = 1128,lEndPos = 1136,lMaxLen=8},
new stHdrOO4Ocol(){siColId = 8,szName = "PrevId",siType = 96,lPrec = 32,lBegPos = 1138,lEndPos = 1171,lMaxLen=33}
            }; 
        // Four entries in name order put EF_LISTITEM_PK third. LISTKEY uses column 3 and SYMBOLKEY
        // column 4, both by siColId.
        EF_LISTITEM_idx = new List<stHdrOO4Oindex>()
{
new stHdrOO4Oindex(){szTableName = "EF_LISTITEM",siIdxId = 1,szName = "EF_LISTITEM_AUDITKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short [] {6}}, 
new stHdrOO4Oindex(){szTableName = "EF_LISTITEM",siIdxId = 2,szName = "EF_LISTITEM_LISTKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 35,siColIdxId = new short [] {3}}, 
new stHdrOO4Oindex(){szTableName = "EF_LISTITEM",siIdxId = 3,szName = "EF_LISTITEM_PK",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 35,siColIdxId = new short [] {1}}, 
new stHdrOO4Oindex(){szTableName = "EF_LISTITEM",siIdxId = 4,szName = "EF_LISTITEM_SYMBOLKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 35,siColIdxId = new short [] {4}} 
};
        // siPrimaryIdx 2 is the zero-based slot of EF_LISTITEM_PK, and lRecSize 1173 is PrevId's
        // end 1171 plus 2.
        EF_LISTITEM_tab = new stHdrOO4Otbl(){szTableName = "EF_LISTITEM",siNumCol = 8,lRecSize = 1173,lBufSize = 1198,pColumn = EF_LISTITEM_col,siNumIdx = 4,siPrimaryIdx = 2,pIndex = EF_LISTITEM_idx};

        }
    }
}
