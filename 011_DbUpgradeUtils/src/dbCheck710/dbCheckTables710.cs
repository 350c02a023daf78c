/*
 * Describes eight database tables as in-memory schema records. Each class's constructor fills
 * three properties: a column list, an index list, and a table header that points at both lists.
 * GetTableDefn then hands that header out. In every table the column byte offsets chain through
 * one record layout: each column starts two past the previous column's lEndPos, and lRecSize is
 * the last lEndPos plus two. Nothing in these classes writes the properties after construction, so
 * a caller only needs to create the object before calling GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    /// <summary>
    /// Schema for INDITEM: ten columns and one two-column primary index.
    /// </summary>
    public class INDITEM
    {
        /// <summary>
        /// Column definitions in siColId order. The header's pColumn refers to this same list
        /// object, so edits to its entries show through the header, but assigning a new list here
        /// afterwards does not.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> INDITEM_col { get; set; }

        /// <summary>
        /// Index list; the header keeps this same list object as pIndex.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> INDITEM_idx { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl INDITEM_tab { get; set; }

        /// <summary>
        /// Returns the header object assigned in the constructor, or whatever a caller later stored
        /// in INDITEM_tab.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return INDITEM_tab;
        }

        public INDITEM()
        {

            // Offsets follow lEndPos = lBegPos + lMaxLen, and the next column begins at lEndPos +
            // 2. For example, Tooltip spans 20 to 51 with lMaxLen 31, so IMAGE begins at 53. For
            // siType 1 and 96 columns lMaxLen is lPrec + 1 (Tooltip 30 → 31, DisplayText 3 → 4),
            // while every siType 2 column takes 8 whatever its lPrec.
            INDITEM_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
			{
			    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 1, szName = "Indicat", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8}, 
			    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 2, szName = "Value", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8}, 
			    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 3, szName = "Tooltip", siType = 1, lPrec = 30, lBegPos = 20, lEndPos = 51, lMaxLen = 31}, 
			    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 4, szName = "IMAGE", siType = 113, lPrec = 1, lBegPos = 53, lEndPos = 537, lMaxLen = 484}, 
			    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 5, szName = "DisplayText", siType = 96, lPrec = 3, lBegPos = 539, lEndPos = 543, lMaxLen = 4}, 
			    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 6, szName = "TextColor", siType = 2, lPrec = 10, lBegPos = 545, lEndPos = 553, lMaxLen = 8}, 
			    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 7, szName = "BackgroundColor", siType = 2, lPrec = 10, lBegPos = 555, lEndPos = 563, lMaxLen = 8}, 
			    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 8, szName = "InterventionText", siType = 1, lPrec = 4000, lBegPos = 565, lEndPos = 4566, lMaxLen = 4001}, 
			    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 9, szName = "IntSeverity", siType = 2, lPrec = 5, lBegPos = 4568, lEndPos = 4576, lMaxLen = 8}, 
			    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 10, szName = "IntDegree", siType = 2, lPrec = 5, lBegPos = 4578, lEndPos = 4586, lMaxLen = 8} 
			};

            // The index list is built before the header so that pIndex receives a non-null
            // reference. INDITEM_tab is created last for the same reason with pColumn.
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indeces = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // siColIdxId holds 1-based siColId values, not list positions, so {1, 2} means Indicat
            // then Value. siFldsInKey must equal the array length. lKeyLen 20 is 10 per key
            // column, the figure every index here built only from siType 2 columns uses.
            indeces.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "INDITEM", siIdxId = 1, szName = "INDITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] {1, 2} });
            INDITEM_idx = indeces;

            // lRecSize 4588 is IntDegree's lEndPos 4586 plus 2. siNumCol 10 and siNumIdx 1 repeat
            // the list counts and must be updated by hand when a column or index is added.
            // siPrimaryIdx is the 0-based position of the primary entry in pIndex, here 0.
            // lBufSize is given outright rather than worked out from the offsets.
            INDITEM_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName = "INDITEM", siNumCol = 10, lRecSize = 4588, lBufSize = 4618, pColumn = INDITEM_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INDITEM_idx };
        }
    }
    /// <summary>
    /// Schema for INDLOG: ten columns, two non-unique single-column indexes and a primary index
    /// placed last.
    /// </summary>
    public class INDLOG
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> INDLOG_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> INDLOG_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl INDLOG_tab { get; set; }

        /// <summary>
        /// Returns the header built by the constructor.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return INDLOG_tab;
        }


        public INDLOG()
        {

            // Two 4000-wide text columns dominate the layout. Text runs 60 to 4061 and Details
            // 4073 to 8074, each with lMaxLen 4001, so Degree starts at 8076.
            INDLOG_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
			{
			    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 1, szName = "IndLog", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8}, 
			    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 2, szName = "Indicat", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8}, 
			    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 3, szName = "Value", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8}, 
			    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 4, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8}, 
			    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 5, szName = "State", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8}, 
			    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 6, szName = "Severity", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8}, 
			    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 7, szName = "Text", siType = 1, lPrec = 4000, lBegPos = 60, lEndPos = 4061, lMaxLen = 4001}, 
			    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4063, lEndPos = 4071, lMaxLen = 8}, 
			    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 9, szName = "Details", siType = 1, lPrec = 4000, lBegPos = 4073, lEndPos = 8074, lMaxLen = 4001}, 
			    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 10, szName = "Degree", siType = 2, lPrec = 5, lBegPos = 8076, lEndPos = 8084, lMaxLen = 8} 
			};

            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indeces = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Non-unique index on Audit (siColId 8). Both secondary indexes have siPrimary and
            // siUnique set to 0, and each has lKeyLen 10 for its one siType 2 column.
            indeces.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "INDLOG", siIdxId = 1, szName = "INDLOG_AUDIT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {8} });
            // siIdxId follows list order (1, 2, 3), regardless of which index is primary.
            indeces.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "INDLOG", siIdxId = 2, szName = "INDLOG_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {4} });
            // The primary index is the third entry, so its siIdxId is 3 while its list position is
            // 2.
            indeces.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "INDLOG", siIdxId = 3, szName = "INDLOG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] {1, 2} });
            INDLOG_idx = indeces;

            // siPrimaryIdx = 2 picks INDLOG_PRIMARY by its 0-based position in pIndex; inserting
            // an index ahead of it requires changing this value. lRecSize 8086 is Degree's lEndPos
            // 8084 plus 2, and siNumIdx 3 counts the list above.
            INDLOG_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName = "INDLOG", siNumCol = 10, lRecSize = 8086, lBufSize = 8122, pColumn = INDLOG_col, siNumIdx = 3, siPrimaryIdx = 2, pIndex = INDLOG_idx };
        }
    }
    /// <summary>
    /// Schema for INFOPACC: three numeric columns with a primary key on the first two.
    /// </summary>
    public class INFOPACC
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> INFOPACC_col { get; set; }

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> INFOPACC_idx { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl INFOPACC_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return INFOPACC_tab;
        }

        public INFOPACC()
        {

            // Three 8-byte slots begin at 0, 10 and 20, so the last ends at 28 and lRecSize is 30.
            INFOPACC_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
			{
			    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 1, szName = "InfoProc", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8}, 
			    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8}, 
			    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8} 
			};

            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indeces = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // The key spans InfoProc and SLevel, so uniqueness applies to the pair and not to
            // InfoProc alone. lKeyLen 20 is 10 for each siType 2 column.
            indeces.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "INFOPACC", siIdxId = 1, szName = "INFOPACC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] {1, 2} });
            INFOPACC_idx = indeces;

            // siNumCol 3 matches the three entries in INFOPACC_col.
            INFOPACC_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName = "INFOPACC", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = INFOPACC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INFOPACC_idx };
        }
    }
    /// <summary>
    /// Schema for INFOPROC: seven columns keyed by InfoProc alone.
    /// </summary>
    public class INFOPROC
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> INFOPROC_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> INFOPROC_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl INFOPROC_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return INFOPROC_tab;
        }

        public INFOPROC()
        {

            // CreateDate has siType 12 and, like the siType 2 columns, takes 8 bytes despite lPrec
            // 1. Warning's lPrec 500 gives lMaxLen 501, spanning 96 to 597.
            INFOPROC_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
			{
			    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 1, szName = "InfoProc", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8}, 
			    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31}, 
			    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 3, szName = "Procedure", siType = 1, lPrec = 50, lBegPos = 43, lEndPos = 94, lMaxLen = 51}, 
			    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 4, szName = "Warning", siType = 1, lPrec = 500, lBegPos = 96, lEndPos = 597, lMaxLen = 501}, 
			    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 5, szName = "CreateUser", siType = 2, lPrec = 10, lBegPos = 599, lEndPos = 607, lMaxLen = 8}, 
			    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 6, szName = "CreateDate", siType = 12, lPrec = 1, lBegPos = 609, lEndPos = 617, lMaxLen = 8}, 
			    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 7, szName = "SendFirstColAsParam", siType = 2, lPrec = 5, lBegPos = 619, lEndPos = 627, lMaxLen = 8} 
			};

            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indeces = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // One siType 2 key column gives siFldsInKey 1 and lKeyLen 10.
            indeces.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "INFOPROC", siIdxId = 1, szName = "INFOPROC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1} });
            INFOPROC_idx = indeces;

            // lRecSize 629 is SendFirstColAsParam's lEndPos 627 plus 2.
            INFOPROC_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName = "INFOPROC", siNumCol = 7, lRecSize = 629, lBufSize = 650, pColumn = INFOPROC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INFOPROC_idx };
        }
    }
    /// <summary>
    /// Schema for INIDEF: twelve columns, four of them 4000-wide text, keyed by Inidef alone.
    /// </summary>
    public class INIDEF
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> INIDEF_col { get; set; }

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> INIDEF_idx { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl INIDEF_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return INIDEF_tab;
        }

        public INIDEF()
        {
            
            // Each 4000-wide text column adds 4001 bytes plus the 2-byte gap: Description spans
            // 104 to 4105, Values 4107 to 8108, Default 8110 to 12111 and Comment 12319 to 16320.
            // That is why this record reaches 16423.
            INIDEF_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 1, szName = "Inidef", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 2, szName = "Module", siType = 1, lPrec = 25, lBegPos = 10, lEndPos = 36, lMaxLen = 26},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 3, szName = "Section", siType = 1, lPrec = 20, lBegPos = 38, lEndPos = 59, lMaxLen = 21},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 4, szName = "Key", siType = 1, lPrec = 30, lBegPos = 61, lEndPos = 92, lMaxLen = 31},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 5, szName = "Type", siType = 2, lPrec = 5, lBegPos = 94, lEndPos = 102, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 6, szName = "Description", siType = 1, lPrec = 4000, lBegPos = 104, lEndPos = 4105, lMaxLen = 4001},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 7, szName = "Values", siType = 1, lPrec = 4000, lBegPos = 4107, lEndPos = 8108, lMaxLen = 4001},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 8, szName = "Default", siType = 1, lPrec = 4000, lBegPos = 8110, lEndPos = 12111, lMaxLen = 4001},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 9, szName = "SetBy", siType = 1, lPrec = 100, lBegPos = 12113, lEndPos = 12214, lMaxLen = 101},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 10, szName = "FieldName", siType = 1, lPrec = 100, lBegPos = 12216, lEndPos = 12317, lMaxLen = 101},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 11, szName = "Comment", siType = 1, lPrec = 4000, lBegPos = 12319, lEndPos = 16320, lMaxLen = 4001},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 12, szName = "DefaultDesc", siType = 1, lPrec = 100, lBegPos = 16322, lEndPos = 16423, lMaxLen = 101}
            };

            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indeces = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Primary key on siColId 1 (Inidef), with lKeyLen 10 for a single siType 2 column.
            indeces.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "INIDEF", siIdxId = 1, szName = "INIDEF_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1} });
            INIDEF_idx = indeces;

            // lRecSize 16425 is DefaultDesc's lEndPos 16423 plus 2, and siNumCol 12 counts the
            // list above.
            INIDEF_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName = "INIDEF", siNumCol = 12, lRecSize = 16425, lBufSize = 16442, pColumn = INIDEF_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INIDEF_idx };
        }

    }
    /// <summary>
    /// Schema for INIITEM: four columns keyed by the pair Iniset and Inidef.
    /// </summary>
    public class INIITEM
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> INIITEM_col { get; set; }

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> INIITEM_idx { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl INIITEM_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return INIITEM_tab;
        }

        public INIITEM()
        {
            // ValueStr's lPrec 4000 gives lMaxLen 4001; it starts at 30 and ends at 4031.
            INIITEM_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
			{
			    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 1, szName = "Iniset", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8} ,
			    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 2, szName = "Inidef", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8} ,
			    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 3, szName = "ValueNum", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8} ,
			    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 4, szName = "ValueStr", siType = 1, lPrec = 4000, lBegPos = 30, lEndPos = 4031, lMaxLen = 4001} 
			};

            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indeces = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Two siType 2 key columns give lKeyLen 20 and siFldsInKey 2.
            indeces.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "INIITEM", siIdxId = 1, szName = "INIITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] {1, 2} });
            INIITEM_idx = indeces;

            // lRecSize 4033 is ValueStr's lEndPos 4031 plus 2.
            INIITEM_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName = "INIITEM", siNumCol = 4, lRecSize = 4033, lBufSize = 4046, pColumn = INIITEM_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INIITEM_idx };
        }
    }
    /// <summary>
    /// Schema for INISET: four columns with Iniset alone as the primary key.
    /// </summary>
    public class INISET
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> INISET_col { get; set; }

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> INISET_idx { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl INISET_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return INISET_tab;
        }

        public INISET()
        {
            // Description's lPrec 50 gives lMaxLen 51, spanning 20 to 71, so Station starts at 73.
            INISET_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
			{
			    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 1, szName = "Iniset", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8} ,
			    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 2, szName = "IsTemplate", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8} ,
			    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 3, szName = "Description", siType = 1, lPrec = 50, lBegPos = 20, lEndPos = 71, lMaxLen = 51} ,
			    new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 4, szName = "Station", siType = 2, lPrec = 10, lBegPos = 73, lEndPos = 81, lMaxLen = 8} 
			};

            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indeces = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Single siType 2 key column, so lKeyLen is 10.
            indeces.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "INISET", siIdxId = 1, szName = "INISET_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1} });
            INISET_idx = indeces;

            // lRecSize 83 is Station's lEndPos 81 plus 2.
            INISET_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName = "INISET", siNumCol = 4, lRecSize = 83, lBufSize = 98, pColumn = INISET_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INISET_idx };
        }
    }
    /// <summary>
    /// Schema for INSADJOP: eight columns keyed by Company and PayeeIdCode. Its index is named with
    /// a _PK suffix instead of _PRIMARY.
    /// </summary>
    public class INSADJOP
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> INSADJOP_col { get; set; }

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> INSADJOP_idx { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl INSADJOP_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return INSADJOP_tab;
        }

        public INSADJOP()
        {
            
            // These siType 96 columns follow the lPrec + 1 rule (Company 6 → 7, PayeeIdCode 15 →
            // 16). MinAutoTransferAmt has lPrec 0 yet still takes 8 bytes like every siType 2
            // column.
            INSADJOP_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 1, szName = "Company", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 2, szName = "PayeeIdCode", siType = 96, lPrec = 15, lBegPos = 9, lEndPos = 25, lMaxLen = 16},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 3, szName = "PmtAutoProcess", siType = 2, lPrec = 5, lBegPos = 27, lEndPos = 35, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 4, szName = "PmtAutoAdjust", siType = 96, lPrec = 6, lBegPos = 37, lEndPos = 44, lMaxLen = 7},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 5, szName = "MinAutoTransferAmt", siType = 2, lPrec = 0, lBegPos = 46, lEndPos = 54, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 6, szName = "WOffAutoAdjust", siType = 96, lPrec = 6, lBegPos = 56, lEndPos = 63, lMaxLen = 7},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 7, szName = "OverpayAutoProcess", siType = 2, lPrec = 5, lBegPos = 65, lEndPos = 73, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId = 8, szName = "OverpayAutoAdjust", siType = 96, lPrec = 6, lBegPos = 75, lEndPos = 82, lMaxLen = 7}
            };

            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indeces = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen 27 is stated directly. It is neither 10 per key column nor the sum of the
            // key columns' lMaxLen (7 + 16 = 23), so it must be set by hand if either key column
            // changes.
            indeces.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "INSADJOP", siIdxId = 1, szName = "INSADJOP_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 27, siColIdxId = new short[] {1, 2} });
            INSADJOP_idx = indeces;

            // lRecSize 84 is OverpayAutoAdjust's lEndPos 82 plus 2, and siPrimaryIdx 0 selects the
            // only index.
            INSADJOP_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName = "INSADJOP", siNumCol = 8, lRecSize = 84, lBufSize = 102, pColumn = INSADJOP_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INSADJOP_idx };
        }
    }
}
