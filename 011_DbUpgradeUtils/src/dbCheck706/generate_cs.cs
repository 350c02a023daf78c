/*
 * Describes the layout of six tables, one class per table, built entirely from literal values.
 * Each constructor builds the column list first, then the index list, and last the table header.
 * The header's pColumn and pIndex point at those same two list objects, so it must be built after
 * them or it would take unset lists. GetTableDefn returns that header, and the _col and _idx
 * properties expose the same lists, so a change to an element through either is seen through the
 * header. Column positions, record sizes, key lengths and the primary-index position follow a
 * shared arithmetic and must be kept in step by hand.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// Layout of EF_GRID: nine columns and two indexes, with the primary key on Id.
    /// </summary>
    public class EF_GRID
    {
        /// <summary>
        /// This is the same list object that the header stores as pColumn. Reassigning the property
        /// after construction leaves pColumn on the old list.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> EF_GRID_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> EF_GRID_idx { get; set; }
        /// <summary>
        /// Set in the constructor's last statement. It holds the column and index lists by
        /// reference, not as copies.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl EF_GRID_tab { get; set; }

        /// <summary>
        /// Returns whatever EF_GRID_tab holds now, which is the constructor's header unless the
        /// property has been reassigned.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EF_GRID_tab;
        }

        public EF_GRID()
        {
            // Columns are packed in order. Each lEndPos is lBegPos plus lMaxLen, and the next
            // column starts two past that end: Id runs 0+33=33, so Name starts at 35. Types 1 and
            // 96 have lMaxLen of lPrec plus one (1000 gives 1001), while type 2 columns take 8
            // whether lPrec is 5 or 10. Widening any column shifts every later position and the
            // table's lRecSize.
            EF_GRID_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 2, szName = "Name", siType = 1, lPrec = 1000, lBegPos = 35, lEndPos = 1036, lMaxLen = 1001},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 3, szName = "Description", siType = 1, lPrec = 1000, lBegPos = 1038, lEndPos = 2039, lMaxLen = 1001},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 4, szName = "DisplayMode", siType = 2, lPrec = 5, lBegPos = 2041, lEndPos = 2049, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 5, szName = "DynamicColumn", siType = 2, lPrec = 5, lBegPos = 2051, lEndPos = 2059, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 6, szName = "DeleteColumn", siType = 2, lPrec = 5, lBegPos = 2061, lEndPos = 2069, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 7, szName = "ColumnHeaderTextChange", siType = 2, lPrec = 5, lBegPos = 2071, lEndPos = 2079, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 8, szName = "MaxColumnCount", siType = 2, lPrec = 10, lBegPos = 2081, lEndPos = 2089, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 2091, lEndPos = 2099, lMaxLen = 8},
            };
            // Indexes are listed in name order. siColIdxId holds 1-based siColId values, not
            // positions in the column list.
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> tempList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen is the sum, over the key columns, of each column's lMaxLen plus 2. Audit has
            // lMaxLen 8, giving 10.
            tempList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "EF_GRID", siIdxId = 1, szName = "EF_GRID_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{9}});
            // Id has lMaxLen 33, so the key length is 33+2=35.
            tempList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "EF_GRID", siIdxId = 2, szName = "EF_GRID_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{1}});
            EF_GRID_idx = tempList;
            // lRecSize is the last column's lEndPos plus 2 (2099+2=2101). siPrimaryIdx is a
            // zero-based position in pIndex: EF_GRID_PK is the second entry, so the value is 1,
            // while its siIdxId is 2. siNumCol and siNumIdx are literals matching the list counts
            // of 9 and 2, and nothing recomputes them if the lists change.
            EF_GRID_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){szTableName = "EF_GRID", siNumCol = 9, lRecSize = 2101, lBufSize = 2138, pColumn = EF_GRID_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = EF_GRID_idx};
        }
    }

    /// <summary>
    /// Layout of EF_IDMAPPER: five columns and three indexes. Here Id is a type 2 column, not type
    /// 96.
    /// </summary>
    public class EF_IDMAPPER
    {
        /// <summary>
        /// Shared with the header as pColumn, as in the other classes.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> EF_IDMAPPER_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> EF_IDMAPPER_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl EF_IDMAPPER_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EF_IDMAPPER_tab;
        }

        public EF_IDMAPPER()
        {
            // SourceId is the only text column. Positions still step two past each end: Entity
            // ends at 28, so SourceId starts at 30 and ends at 30+256=286.
            EF_IDMAPPER_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 2, szName = "System", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 3, szName = "Entity", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 4, szName = "SourceId", siType = 1, lPrec = 255, lBegPos = 30, lEndPos = 286, lMaxLen = 256},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 288, lEndPos = 296, lMaxLen = 8},
            };
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> tempList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            tempList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "EF_IDMAPPER", siIdxId = 1, szName = "EF_IDMAPPER_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{5}});
            // Id here is type 2 with lMaxLen 8, so the primary key is 10 long, not 35.
            tempList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "EF_IDMAPPER", siIdxId = 2, szName = "EF_IDMAPPER_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1}});
            // Composite key over System, Entity and SourceId in that order. lKeyLen 278 is
            // (8+2)+(8+2)+(256+2), and siFldsInKey 3 matches the three entries in siColIdxId.
            tempList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "EF_IDMAPPER", siIdxId = 3, szName = "EF_IDMAPPER_SOURCEIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 278, siColIdxId = new short[]{2, 3, 4}});
            EF_IDMAPPER_idx = tempList;
            // Record size is 296+2=298. EF_IDMAPPER_PK is the second of three entries in name
            // order, so siPrimaryIdx is 1.
            EF_IDMAPPER_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){szTableName = "EF_IDMAPPER", siNumCol = 5, lRecSize = 298, lBufSize = 314, pColumn = EF_IDMAPPER_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = EF_IDMAPPER_idx};
        }
    }

    /// <summary>
    /// Layout of EF_IMAGE: eight columns and three indexes, one of them a type 113 column.
    /// </summary>
    public class EF_IMAGE
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> EF_IMAGE_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> EF_IMAGE_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl EF_IMAGE_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EF_IMAGE_tab;
        }

        public EF_IMAGE()
        {
            // CONTENT is type 113 with lPrec 1 and a fixed lMaxLen of 484. It takes its place in
            // the packing like any other column, 2051 to 2535, with Inactive starting at 2537.
            // PrevId repeats Id's type 96 width of 33.
            EF_IMAGE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 2, szName = "Name", siType = 1, lPrec = 1000, lBegPos = 35, lEndPos = 1036, lMaxLen = 1001},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 3, szName = "Description", siType = 1, lPrec = 1000, lBegPos = 1038, lEndPos = 2039, lMaxLen = 1001},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 4, szName = "ImageSource", siType = 2, lPrec = 5, lBegPos = 2041, lEndPos = 2049, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 5, szName = "CONTENT", siType = 113, lPrec = 1, lBegPos = 2051, lEndPos = 2535, lMaxLen = 484},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 2537, lEndPos = 2545, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 2547, lEndPos = 2555, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 8, szName = "PrevId", siType = 96, lPrec = 32, lBegPos = 2557, lEndPos = 2590, lMaxLen = 33},
            };
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> tempList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Keyed on Audit (column 7), 8+2=10 long.
            tempList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "EF_IMAGE", siIdxId = 1, szName = "EF_IMAGE_AIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{7}});
            tempList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "EF_IMAGE", siIdxId = 2, szName = "EF_IMAGE_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{1}});
            // This index has no key columns: siFldsInKey and lKeyLen are 0 and siColIdxId is
            // empty, so code walking its key finds nothing, yet siUnique is 1. Its name is kept
            // exactly as written.
            tempList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "EF_IMAGE", siIdxId = 3, szName = "SYS_IL0000035126C00005$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[]{}});
            EF_IMAGE_idx = tempList;
            // EF_IMAGE_PK is second of the three entries, giving siPrimaryIdx 1. lRecSize is
            // PrevId's end, 2590, plus 2.
            EF_IMAGE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){szTableName = "EF_IMAGE", siNumCol = 8, lRecSize = 2592, lBufSize = 2614, pColumn = EF_IMAGE_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = EF_IMAGE_idx};
        }
    }

    /// <summary>
    /// Layout of EF_LANGUAGE: six columns and three indexes.
    /// </summary>
    public class EF_LANGUAGE
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> EF_LANGUAGE_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> EF_LANGUAGE_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl EF_LANGUAGE_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EF_LANGUAGE_tab;
        }

        public EF_LANGUAGE()
        {
            // FormId uses the same type 96 width of 33 as Id. LanguageCode and Description are
            // text columns of 256 and 1001.
            EF_LANGUAGE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 2, szName = "FormId", siType = 96, lPrec = 32, lBegPos = 35, lEndPos = 68, lMaxLen = 33},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 3, szName = "LanguageCode", siType = 1, lPrec = 255, lBegPos = 70, lEndPos = 326, lMaxLen = 256},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 4, szName = "Description", siType = 1, lPrec = 1000, lBegPos = 328, lEndPos = 1329, lMaxLen = 1001},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 1331, lEndPos = 1339, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 1341, lEndPos = 1349, lMaxLen = 8},
            };
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> tempList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            tempList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "EF_LANGUAGE", siIdxId = 1, szName = "EF_LANGUAGE_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{6}});
            // Non-unique index on FormId (column 2), with key length 33+2=35.
            tempList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "EF_LANGUAGE", siIdxId = 2, szName = "EF_LANGUAGE_FORMKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{2}});
            tempList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "EF_LANGUAGE", siIdxId = 3, szName = "EF_LANGUAGE_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{1}});
            EF_LANGUAGE_idx = tempList;
            // AUDITKEY and FORMKEY sort ahead of EF_LANGUAGE_PK, so the primary key is third and
            // siPrimaryIdx is 2 rather than 1. Adding an index whose name sorts before the PK
            // would move it again. lRecSize is 1349+2=1351.
            EF_LANGUAGE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){szTableName = "EF_LANGUAGE", siNumCol = 6, lRecSize = 1351, lBufSize = 1370, pColumn = EF_LANGUAGE_col, siNumIdx = 3, siPrimaryIdx = 2, pIndex = EF_LANGUAGE_idx};
        }
    }

    /// <summary>
    /// Layout of EF_LIST: ten columns, the most of the six tables, and two indexes.
    /// </summary>
    public class EF_LIST
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> EF_LIST_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> EF_LIST_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl EF_LIST_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EF_LIST_tab;
        }

        public EF_LIST()
        {
            // Four type 2 columns follow Description at 2041, 2051, 2061 and 2071, ten apart: 8
            // for the value plus the two-byte step.
            EF_LIST_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 2, szName = "Name", siType = 1, lPrec = 1000, lBegPos = 35, lEndPos = 1036, lMaxLen = 1001},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 3, szName = "Description", siType = 1, lPrec = 1000, lBegPos = 1038, lEndPos = 2039, lMaxLen = 1001},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 4, szName = "MaximumSelections", siType = 2, lPrec = 5, lBegPos = 2041, lEndPos = 2049, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 5, szName = "AllowFreeText", siType = 2, lPrec = 5, lBegPos = 2051, lEndPos = 2059, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 6, szName = "ListSourceType", siType = 2, lPrec = 5, lBegPos = 2061, lEndPos = 2069, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 7, szName = "DisplayStyle", siType = 2, lPrec = 5, lBegPos = 2071, lEndPos = 2079, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 8, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 2081, lEndPos = 2089, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 2091, lEndPos = 2099, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 10, szName = "PrevId", siType = 96, lPrec = 32, lBegPos = 2101, lEndPos = 2134, lMaxLen = 33},
            };
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> tempList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Keyed on Audit, which is column 9 here because Audit moves with each table's column
            // order.
            tempList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "EF_LIST", siIdxId = 1, szName = "EF_LIST_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{9}});
            tempList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "EF_LIST", siIdxId = 2, szName = "EF_LIST_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{1}});
            EF_LIST_idx = tempList;
            // lRecSize is 2134+2=2136, and siNumCol 10 must equal the ten entries above.
            // EF_LIST_PK is the second entry, so siPrimaryIdx is 1.
            EF_LIST_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){szTableName = "EF_LIST", siNumCol = 10, lRecSize = 2136, lBufSize = 2174, pColumn = EF_LIST_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = EF_LIST_idx};
        }
    }

    /// <summary>
    /// Layout of EF_LISTITEM: eight columns and four indexes.
    /// </summary>
    public class EF_LISTITEM
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> EF_LISTITEM_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> EF_LISTITEM_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl EF_LISTITEM_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EF_LISTITEM_tab;
        }

        public EF_LISTITEM()
        {
            // Besides Id, three type 96 columns (ListId, EFormSymbolId and PrevId) each take 33.
            // The column named Index is type 2 and sits at 1128.
            EF_LISTITEM_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 2, szName = "RefCode", siType = 1, lPrec = 1000, lBegPos = 35, lEndPos = 1036, lMaxLen = 1001},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 3, szName = "ListId", siType = 96, lPrec = 32, lBegPos = 1038, lEndPos = 1071, lMaxLen = 33},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 4, szName = "EFormSymbolId", siType = 96, lPrec = 32, lBegPos = 1073, lEndPos = 1106, lMaxLen = 33},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 1108, lEndPos = 1116, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 1118, lEndPos = 1126, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 7, szName = "Index", siType = 2, lPrec = 5, lBegPos = 1128, lEndPos = 1136, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 8, szName = "PrevId", siType = 96, lPrec = 32, lBegPos = 1138, lEndPos = 1171, lMaxLen = 33},
            };
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> tempList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            tempList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "EF_LISTITEM", siIdxId = 1, szName = "EF_LISTITEM_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{6}});
            // Non-unique index on ListId (column 3), with key length 35.
            tempList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "EF_LISTITEM", siIdxId = 2, szName = "EF_LISTITEM_LISTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{3}});
            tempList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "EF_LISTITEM", siIdxId = 3, szName = "EF_LISTITEM_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{1}});
            // Non-unique index on EFormSymbolId (column 4). It sorts after the PK, so it does not
            // shift siPrimaryIdx.
            tempList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "EF_LISTITEM", siIdxId = 4, szName = "EF_LISTITEM_SYMBOLKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{4}});
            EF_LISTITEM_idx = tempList;
            // The PK is third of four entries, so siPrimaryIdx is 2 and siNumIdx is 4. lRecSize is
            // PrevId's end, 1171, plus 2, giving 1173.
            EF_LISTITEM_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){szTableName = "EF_LISTITEM", siNumCol = 8, lRecSize = 1173, lBufSize = 1198, pColumn = EF_LISTITEM_col, siNumIdx = 4, siPrimaryIdx = 2, pIndex = EF_LISTITEM_idx};
        }
    }
}
