/*
 * Describes the expected layout of six tables, LABELS, LABELTMP, LABHIS, LABITEM, LABITEMH and
 * LABOEXT, as in-memory metadata, and reads no database. Each class's constructor builds a list of
 * stHdrOO4Ocol column descriptors and, for five of the six tables, a list of stHdrOO4Oindex index
 * descriptors. It then builds one stHdrOO4Otbl record that points at both lists and adds record
 * and buffer sizes; GetTableDefn returns that record. Every number is a literal except siNumCol,
 * which is read from the column list. Index entries refer to columns by siColId, and siPrimaryIdx
 * refers to the primary index by its zero-based place in the index list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// Holds the LABELS table layout: eight columns, a unique primary index and a non-unique index
    /// on the type column. Everything is built once in the constructor, and nothing here changes it
    /// afterward.
    /// </summary>
    public class LABELS
    {
        /// <summary>
        /// Column descriptors in siColId order, 1 through 8. The table record's pColumn refers to
        /// this same List object, so changes to the list also show through pColumn. siNumCol,
        /// though, was counted once in the constructor and will not follow such changes.
        /// </summary>
        public List<stHdrOO4Ocol> LABELS_col { get; set; }
        /// <summary>
        /// Index descriptors for LABELS. The table record's pIndex refers to this list, and
        /// siPrimaryIdx is a zero-based position in it.
        /// </summary>
        public List<stHdrOO4Oindex> LABELS_idx { get; set; }
        /// <summary>
        /// Table-level record that GetTableDefn returns. It is set after both lists exist because
        /// it reads the column count and stores references to both lists.
        /// </summary>
        public stHdrOO4Otbl LABELS_tab { get; set; }
        /// <summary>
        /// Return curent tanle's definition.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns whatever LABELS_tab holds at the moment of the call. Because the property
            // has a public setter, code that assigns a new record changes what later callers get.
            return LABELS_tab;
        }
        #region "============= Construct/Overload Started..."
        /// <summary>
        /// The build order matters. The column list comes first because siNumCol is taken from its
        /// Count. The index list comes before the table record so that pIndex is not null when the
        /// record is built.
        /// </summary>
        public LABELS()
        {
            // Columns sit back to back in the record. Each lEndPos equals lBegPos plus lMaxLen,
            // and the next column starts two bytes after that end. For example, LABELS_Type runs
            // from 10 to 18, and LABELS_Description starts at 20.
            LABELS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                        // Integer columns take 8 bytes (lMaxLen 8) whatever their lPrec, 10 or 5.
                        // This first column therefore spans 0 to 8, and siColId 1 is the value the
                        // primary index below refers to.
                        siColId         =   1,
                        szName          =   "LABELS_AutoDec",
                        siType          =   AnsiToOODataType.INTEGER,
                        lPrec           =   10,
                        lBegPos         =   0,
                        lEndPos         =   8,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   2,
                        szName          =   "LABELS_Type",
                        siType          =   AnsiToOODataType.INTEGER,
                        lPrec           =   10,
                        lBegPos         =   10,
                        lEndPos         =   18,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   3,
                        szName          =   "LABELS_Description",
                        siType          =   96,
                        lPrec           =   50,
                        lBegPos         =   20,
                        lEndPos         =   71,
                        lMaxLen         =   51,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   4,
                        szName          =   "LABELS_Flags",
                        siType          =   AnsiToOODataType.INTEGER,
                        lPrec           =   10,
                        lBegPos         =   73,
                        lEndPos         =   81,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   5,
                        szName          =   "LABELS_DATA",
                        siType          =   AnsiToOODataType.BLOB,
                        lPrec           =   1,
                        lBegPos         =   83,
                        lEndPos         =   567,
                        lMaxLen         =   484,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   6,
                        szName          =   "LABELS_LabelSelect",
                        siType          =   AnsiToOODataType.INTEGER,
                        lPrec           =   5,
                        lBegPos         =   569,
                        lEndPos         =   577,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   7,
                        szName          =   "LABELS_LblSetupId",
                        siType          =   AnsiToOODataType.INTEGER,
                        lPrec           =   10,
                        lBegPos         =   579,
                        lEndPos         =   587,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   8,
                        szName          =   "LABELS_DefaultCopies",
                        siType          =   AnsiToOODataType.INTEGER,
                        lPrec           =   5,
                        lBegPos         =   589,
                        lEndPos         =   597,
                        lMaxLen         =   8,
                },
            };
            // Two indexes, each on a single integer column. The column named LABELS_Type and the
            // index named LABELS_Type share a name, so any lookup by name must be scoped to the
            // right list.
            LABELS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The primary, unique index keys on siColId 1, LABELS_AutoDec. lKeyLen is 10
                    // for one integer key field, which matches the column's lPrec of 10, not its
                    // lMaxLen of 8.
                    szTableName         =  "LABELS",
                    siIdxId             =   1,
                    szName              =   "LABELS_PrimaryIndex",
                    siPrimary           =   1,
                    siUnique            =   1,
                    siFldsInKey         =   1,
                    lKeyLen             =   10,
                    siColIdxId          =   new short[] {1 }
                },
                new stHdrOO4Oindex
                {
                    szTableName         =  "LABELS",
                    siIdxId             =   2,
                    szName              =   "LABELS_Type",
                    siPrimary           =   0,
                    siUnique            =   0,
                    siFldsInKey         =   1,
                    lKeyLen             =   10,
                    siColIdxId          =   new short[] {2 }
                },
            };
            // lRecSize is the last column's end plus two: LABELS_DefaultCopies ends at 597, giving
            // 599. lBufSize 634 is a separate literal and is not worked out from the columns here.
            // siNumIdx 2 is typed by hand and must be updated if LABELS_idx changes. siPrimaryIdx
            // 0 points at LABELS_PrimaryIndex, the first entry.
            LABELS_tab = new stHdrOO4Otbl
            {
                szTableName = "LABELS",
                siNumCol = (short)LABELS_col.Count,
                lRecSize = 599,
                lBufSize = 634,
                pColumn = LABELS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = LABELS_idx
            };       
        }
        #endregion "============= Construct/Overload Completed."
    }
}
namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// Holds the LABELTMP table layout: two columns, a numeric Batch and a character BarCode, and
    /// no indexes at all.
    /// </summary>
    public class LABELTMP
    {
        /// <summary>
        /// Two column descriptors, Batch and BarCode, which the table record reuses as pColumn.
        /// </summary>
        public List<stHdrOO4Ocol> LABELTMP_col { get; set; }
        /// <summary>
        /// Never assigned in the constructor, so it stays null. Code reading it must allow for null
        /// rather than an empty list.
        /// </summary>
        public List<stHdrOO4Oindex> LABELTMP_idx { get; set; }
        /// <summary>
        /// Table-level record for LABELTMP, with pIndex set to null and an index count of zero.
        /// </summary>
        public stHdrOO4Otbl LABELTMP_tab { get; set; }
        /// <summary>
        /// Return curent tanle's definition.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the record stored in LABELTMP_tab. Its pIndex is null, so callers that walk
            // indexes need to check siNumIdx or test for null before reading it.
            return LABELTMP_tab;
        }
        #region "============= Construct/Overload Started..."
        /// <summary>
        /// Builds only the columns and the table record. No index list is created, which is why
        /// LABELTMP_idx and pIndex both end up null.
        /// </summary>
        public LABELTMP()
        {
            // As in the other tables, each column ends at lBegPos plus lMaxLen, and the next
            // starts two bytes later: Batch spans 0 to 8, and BarCode starts at 10.
            LABELTMP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                        // An 8-byte integer at offset 0, the same slot that the first integer
                        // column takes in every other table here.
                        siColId         =   1,
                        szName          =   "Batch",
                        siType          =   AnsiToOODataType.INTEGER,
                        lPrec           =   10,
                        lBegPos         =   0,
                        lEndPos         =   8,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   2,
                        szName          =   "BarCode",
                        siType          =   AnsiToOODataType.CHARACTER,
                        lPrec           =   30,
                        lBegPos         =   10,
                        lEndPos         =   41,
                        lMaxLen         =   31,
                },
            };
            // BarCode ends at 41 (10 + 31, a 30-character precision plus one), so lRecSize is 43.
            // siPrimaryIdx 0 names no index here, since siNumIdx is 0 and pIndex is null. Any code
            // that reads the primary index has to check siNumIdx first.
            LABELTMP_tab = new stHdrOO4Otbl
            {
                szTableName = "LABELTMP",
                siNumCol = (short)LABELTMP_col.Count,
                lRecSize = 43,
                lBufSize = 46,
                pColumn = LABELTMP_col,
                siNumIdx = 0,
                siPrimaryIdx = 0,
                pIndex = null
            };       
        }
        #endregion "============= Construct/Overload Completed."
    }
}
namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// Holds the LABHIS table layout: nine columns and two indexes. In the index list the primary
    /// index is second, not first.
    /// </summary>
    public class LABHIS
    {
        /// <summary>
        /// Nine column descriptors, shared by reference with the table record's pColumn.
        /// </summary>
        public List<stHdrOO4Ocol> LABHIS_col { get; set; }
        /// <summary>
        /// Two index descriptors, with LABHIS_LABORDER first and LABHIS_PRIMARY second. That order
        /// is what siPrimaryIdx 1 depends on.
        /// </summary>
        public List<stHdrOO4Oindex> LABHIS_idx { get; set; }
        /// <summary>
        /// Table-level record returned by GetTableDefn, set last in the constructor.
        /// </summary>
        public stHdrOO4Otbl LABHIS_tab { get; set; }
        /// <summary>
        /// Return curent tanle's definition.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the current LABHIS_tab value. It is not rebuilt on each call.
            return LABHIS_tab;
        }
        #region "============= Construct/Overload Started..."
        /// <summary>
        /// Builds the columns, then the indexes, then the table record that refers to both. The
        /// record must come last because it reads the column count and takes both list references.
        /// </summary>
        public LABHIS()
        {
            // Provider uses the literal type code 96 and has lPrec 10 with lMaxLen 11, so it spans
            // 10 to 21. That pushes LabOrder to 23. DATE columns take 8 bytes, like the integers.
            LABHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                        // siColId 1 is the column that LABHIS_PRIMARY keys on. LABHIS_LABORDER
                        // uses ids 3 and 4.
                        siColId         =   1,
                        szName          =   "LabHis",
                        siType          =   AnsiToOODataType.INTEGER,
                        lPrec           =   10,
                        lBegPos         =   0,
                        lEndPos         =   8,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   2,
                        szName          =   "Provider",
                        siType          =   96,
                        lPrec           =   10,
                        lBegPos         =   10,
                        lEndPos         =   21,
                        lMaxLen         =   11,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   3,
                        szName          =   "LabOrder",
                        siType          =   AnsiToOODataType.INTEGER,
                        lPrec           =   10,
                        lBegPos         =   23,
                        lEndPos         =   31,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   4,
                        szName          =   "Item",
                        siType          =   AnsiToOODataType.INTEGER,
                        lPrec           =   5,
                        lBegPos         =   33,
                        lEndPos         =   41,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   5,
                        szName          =   "IsIn",
                        siType          =   AnsiToOODataType.INTEGER,
                        lPrec           =   5,
                        lBegPos         =   43,
                        lEndPos         =   51,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   6,
                        szName          =   "DateOut",
                        siType          =   AnsiToOODataType.DATE,
                        lPrec           =   1,
                        lBegPos         =   53,
                        lEndPos         =   61,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   7,
                        szName          =   "TimeOut",
                        siType          =   AnsiToOODataType.INTEGER,
                        lPrec           =   10,
                        lBegPos         =   63,
                        lEndPos         =   71,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   8,
                        szName          =   "DateIn",
                        siType          =   AnsiToOODataType.DATE,
                        lPrec           =   1,
                        lBegPos         =   73,
                        lEndPos         =   81,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   9,
                        szName          =   "TimeIn",
                        siType          =   AnsiToOODataType.INTEGER,
                        lPrec           =   10,
                        lBegPos         =   83,
                        lEndPos         =   91,
                        lMaxLen         =   8,
                },
            };
            // Two indexes. The first is a two-field key on LabOrder (siColId 3) and Item (siColId
            // 4), neither primary nor unique. The second is the primary key on column 1.
            LABHIS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // A two-field key gives lKeyLen 20, which is 10 per field. Item keeps that 10
                    // even though its own lPrec is 5, so lKeyLen does not simply add up the
                    // columns' lPrec.
                    szTableName         =  "LABHIS",
                    siIdxId             =   1,
                    szName              =   "LABHIS_LABORDER",
                    siPrimary           =   0,
                    siUnique            =   0,
                    siFldsInKey         =   2,
                    lKeyLen             =   20,
                    siColIdxId          =   new short[] {3, 4 }
                },
                new stHdrOO4Oindex
                {
                    szTableName         =  "LABHIS",
                    siIdxId             =   2,
                    szName              =   "LABHIS_PRIMARY",
                    siPrimary           =   1,
                    siUnique            =   1,
                    siFldsInKey         =   1,
                    lKeyLen             =   10,
                    siColIdxId          =   new short[] {1 }
                },
            };
            // TimeIn ends at 91, so lRecSize is 93. siPrimaryIdx 1 is the zero-based position of
            // LABHIS_PRIMARY, whose siIdxId is 2. Reordering the index list without updating this
            // value would point it at the wrong index.
            LABHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "LABHIS",
                siNumCol = (short)LABHIS_col.Count,
                lRecSize = 93,
                lBufSize = 138,
                pColumn = LABHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = LABHIS_idx
            };       
        }
        #endregion "============= Construct/Overload Completed."
    }
}
namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// Holds the LABITEM table layout: twenty-two columns, two of them 4000-character text fields,
    /// and one composite primary index.
    /// </summary>
    public class LABITEM
    {
        /// <summary>
        /// Twenty-two column descriptors in siColId order. The table record's siNumCol of 22 is
        /// read from this list's Count.
        /// </summary>
        public List<stHdrOO4Ocol> LABITEM_col { get; set; }
        /// <summary>
        /// One index descriptor, the composite primary key.
        /// </summary>
        public List<stHdrOO4Oindex> LABITEM_idx { get; set; }
        /// <summary>
        /// Table-level record for LABITEM, returned by GetTableDefn.
        /// </summary>
        public stHdrOO4Otbl LABITEM_tab { get; set; }
        /// <summary>
        /// Return curent tanle's definition.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the record currently held in LABITEM_tab.
            return LABITEM_tab;
        }
        #region "============= Construct/Overload Started..."
        /// <summary>
        /// The columns are built before the table record, because siNumCol is computed from their
        /// count and pColumn stores the list.
        /// </summary>
        public LABITEM()
        {
            // Text and Comment each have lPrec 4000 and lMaxLen 4001. Text runs from 43 to 4044
            // and Comment from 4046 to 8047, so every later column starts past offset 8049.
            // LabCode (type 96, lPrec 6) ends at 8206.
            LABITEM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                        // LabOrder and Item, siColId 1 and 2, are the two fields of the primary
                        // key defined below.
                        siColId         =   1,
                        szName          =   "LabOrder",
                        siType          =   AnsiToOODataType.INTEGER,
                        lPrec           =   10,
                        lBegPos         =   0,
                        lEndPos         =   8,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   2,
                        szName          =   "Item",
                        siType          =   AnsiToOODataType.INTEGER,
                        lPrec           =   5,
                        lBegPos         =   10,
                        lEndPos         =   18,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   3,
                        szName          =   "Provider",
                        siType          =   96,
                        lPrec           =   10,
                        lBegPos         =   20,
                        lEndPos         =   31,
                        lMaxLen         =   11,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   4,
                        szName          =   "Date",
                        siType          =   AnsiToOODataType.DATE,
                        lPrec           =   1,
                        lBegPos         =   33,
                        lEndPos         =   41,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   5,
                        szName          =   "Text",
                        siType          =   AnsiToOODataType.CHARACTER,
                        lPrec           =   4000,
                        lBegPos         =   43,
                        lEndPos         =   4044,
                        lMaxLen         =   4001,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   6,
                        szName          =   "Comment",
                        siType          =   AnsiToOODataType.CHARACTER,
                        lPrec           =   4000,
                        lBegPos         =   4046,
                        lEndPos         =   8047,
                        lMaxLen         =   4001,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   7,
                        szName          =   "Redo",
                        siType          =   AnsiToOODataType.INTEGER,
                        lPrec           =   5,
                        lBegPos         =   8049,
                        lEndPos         =   8057,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   8,
                        szName          =   "RedoItem",
                        siType          =   AnsiToOODataType.INTEGER,
                        lPrec           =   5,
                        lBegPos         =   8059,
                        lEndPos         =   8067,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   9,
                        szName          =   "ApprovalUser",
                        siType          =   AnsiToOODataType.INTEGER,
                        lPrec           =   10,
                        lBegPos         =   8069,
                        lEndPos         =   8077,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   10,
                        szName          =   "ApprovalDate",
                        siType          =   AnsiToOODataType.DATE,
                        lPrec           =   1,
                        lBegPos         =   8079,
                        lEndPos         =   8087,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   11,
                        szName          =   "ExpectedDate",
                        siType          =   AnsiToOODataType.DATE,
                        lPrec           =   1,
                        lBegPos         =   8089,
                        lEndPos         =   8097,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   12,
                        szName          =   "DateChanged",
                        siType          =   AnsiToOODataType.INTEGER,
                        lPrec           =   5,
                        lBegPos         =   8099,
                        lEndPos         =   8107,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   13,
                        szName          =   "LabOut",
                        siType          =   AnsiToOODataType.INTEGER,
                        lPrec           =   5,
                        lBegPos         =   8109,
                        lEndPos         =   8117,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   14,
                        szName          =   "DateOut",
                        siType          =   AnsiToOODataType.DATE,
                        lPrec           =   1,
                        lBegPos         =   8119,
                        lEndPos         =   8127,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   15,
                        szName          =   "TimeOut",
                        siType          =   AnsiToOODataType.INTEGER,
                        lPrec           =   10,
                        lBegPos         =   8129,
                        lEndPos         =   8137,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   16,
                        szName          =   "OutUser",
                        siType          =   AnsiToOODataType.INTEGER,
                        lPrec           =   10,
                        lBegPos         =   8139,
                        lEndPos         =   8147,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   17,
                        szName          =   "DateIn",
                        siType          =   AnsiToOODataType.DATE,
                        lPrec           =   1,
                        lBegPos         =   8149,
                        lEndPos         =   8157,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   18,
                        szName          =   "TimeIn",
                        siType          =   AnsiToOODataType.INTEGER,
                        lPrec           =   10,
                        lBegPos         =   8159,
                        lEndPos         =   8167,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   19,
                        szName          =   "User",
                        siType          =   AnsiToOODataType.INTEGER,
                        lPrec           =   10,
                        lBegPos         =   8169,
                        lEndPos         =   8177,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   20,
                        szName          =   "Deleted",
                        siType          =   AnsiToOODataType.INTEGER,
                        lPrec           =   5,
                        lBegPos         =   8179,
                        lEndPos         =   8187,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   21,
                        szName          =   "Audit",
                        siType          =   AnsiToOODataType.INTEGER,
                        lPrec           =   10,
                        lBegPos         =   8189,
                        lEndPos         =   8197,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   22,
                        szName          =   "LabCode",
                        siType          =   96,
                        lPrec           =   6,
                        lBegPos         =   8199,
                        lEndPos         =   8206,
                        lMaxLen         =   7,
                },
            };
            // The only index is a unique two-field primary key on LabOrder and Item. No single
            // column on its own identifies a row in LABITEM.
            LABITEM_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen 20 covers two integer key fields of 10 each, in the order given by
                    // siColIdxId: LabOrder first, then Item.
                    szTableName         =  "LABITEM",
                    siIdxId             =   1,
                    szName              =   "LABITEM_PRIMARY",
                    siPrimary           =   1,
                    siUnique            =   1,
                    siFldsInKey         =   2,
                    lKeyLen             =   20,
                    siColIdxId          =   new short[] {1, 2 }
                },
            };
            // LabCode ends at 8206, so lRecSize is 8208. lBufSize 8318 is a separate literal.
            // siNumIdx 1 and siPrimaryIdx 0 describe the single index at position 0.
            LABITEM_tab = new stHdrOO4Otbl
            {
                szTableName = "LABITEM",
                siNumCol = (short)LABITEM_col.Count,
                lRecSize = 8208,
                lBufSize = 8318,
                pColumn = LABITEM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LABITEM_idx
            };       
        }
        #endregion "============= Construct/Overload Completed."
    }
}
namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// Holds the LABITEMH table layout. It has LABITEM's twenty-two columns in the same order, with
    /// a new integer LabItemH column in front. There are three indexes, and the primary one is
    /// last.
    /// </summary>
    public class LABITEMH
    {
        /// <summary>
        /// Twenty-three column descriptors. Because LabItemH takes siColId 1, every column carried
        /// over from LABITEM has an id one higher than in LABITEM; Audit, for example, is 22 here
        /// and 21 there.
        /// </summary>
        public List<stHdrOO4Ocol> LABITEMH_col { get; set; }
        /// <summary>
        /// Three index descriptors. siPrimaryIdx 2 refers to the third of them.
        /// </summary>
        public List<stHdrOO4Oindex> LABITEMH_idx { get; set; }
        /// <summary>
        /// Table-level record for LABITEMH, returned by GetTableDefn.
        /// </summary>
        public stHdrOO4Otbl LABITEMH_tab { get; set; }
        /// <summary>
        /// Return curent tanle's definition.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the record stored in LABITEMH_tab at the time of the call.
            return LABITEMH_tab;
        }
        #region "============= Construct/Overload Started..."
        /// <summary>
        /// Built in the same order as the other tables: columns, then indexes, then the table
        /// record that refers to both lists.
        /// </summary>
        public LABITEMH()
        {
            // The extra 8-byte LabItemH column plus its 2-byte gap shifts every later offset by 10
            // compared with LABITEM. Text starts at 53 instead of 43, LabCode ends at 8216 instead
            // of 8206, and lRecSize becomes 8218 instead of 8208.
            LABITEMH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                        // siColId 1, LabItemH, is the sole key field of LABITEMH_PRIMARY.
                        siColId         =   1,
                        szName          =   "LabItemH",
                        siType          =   AnsiToOODataType.INTEGER,
                        lPrec           =   10,
                        lBegPos         =   0,
                        lEndPos         =   8,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   2,
                        szName          =   "LabOrder",
                        siType          =   AnsiToOODataType.INTEGER,
                        lPrec           =   10,
                        lBegPos         =   10,
                        lEndPos         =   18,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   3,
                        szName          =   "Item",
                        siType          =   AnsiToOODataType.INTEGER,
                        lPrec           =   5,
                        lBegPos         =   20,
                        lEndPos         =   28,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   4,
                        szName          =   "Provider",
                        siType          =   96,
                        lPrec           =   10,
                        lBegPos         =   30,
                        lEndPos         =   41,
                        lMaxLen         =   11,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   5,
                        szName          =   "Date",
                        siType          =   AnsiToOODataType.DATE,
                        lPrec           =   1,
                        lBegPos         =   43,
                        lEndPos         =   51,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   6,
                        szName          =   "Text",
                        siType          =   AnsiToOODataType.CHARACTER,
                        lPrec           =   4000,
                        lBegPos         =   53,
                        lEndPos         =   4054,
                        lMaxLen         =   4001,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   7,
                        szName          =   "Comment",
                        siType          =   AnsiToOODataType.CHARACTER,
                        lPrec           =   4000,
                        lBegPos         =   4056,
                        lEndPos         =   8057,
                        lMaxLen         =   4001,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   8,
                        szName          =   "Redo",
                        siType          =   AnsiToOODataType.INTEGER,
                        lPrec           =   5,
                        lBegPos         =   8059,
                        lEndPos         =   8067,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   9,
                        szName          =   "RedoItem",
                        siType          =   AnsiToOODataType.INTEGER,
                        lPrec           =   5,
                        lBegPos         =   8069,
                        lEndPos         =   8077,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   10,
                        szName          =   "ApprovalUser",
                        siType          =   AnsiToOODataType.INTEGER,
                        lPrec           =   10,
                        lBegPos         =   8079,
                        lEndPos         =   8087,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   11,
                        szName          =   "ApprovalDate",
                        siType          =   AnsiToOODataType.DATE,
                        lPrec           =   1,
                        lBegPos         =   8089,
                        lEndPos         =   8097,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   12,
                        szName          =   "ExpectedDate",
                        siType          =   AnsiToOODataType.DATE,
                        lPrec           =   1,
                        lBegPos         =   8099,
                        lEndPos         =   8107,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   13,
                        szName          =   "DateChanged",
                        siType          =   AnsiToOODataType.INTEGER,
                        lPrec           =   5,
                        lBegPos         =   8109,
                        lEndPos         =   8117,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   14,
                        szName          =   "LabOut",
                        siType          =   AnsiToOODataType.INTEGER,
                        lPrec           =   5,
                        lBegPos         =   8119,
                        lEndPos         =   8127,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   15,
                        szName          =   "DateOut",
                        siType          =   AnsiToOODataType.DATE,
                        lPrec           =   1,
                        lBegPos         =   8129,
                        lEndPos         =   8137,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   16,
                        szName          =   "TimeOut",
                        siType          =   AnsiToOODataType.INTEGER,
                        lPrec           =   10,
                        lBegPos         =   8139,
                        lEndPos         =   8147,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   17,
                        szName          =   "OutUser",
                        siType          =   AnsiToOODataType.INTEGER,
                        lPrec           =   10,
                        lBegPos         =   8149,
                        lEndPos         =   8157,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   18,
                        szName          =   "DateIn",
                        siType          =   AnsiToOODataType.DATE,
                        lPrec           =   1,
                        lBegPos         =   8159,
                        lEndPos         =   8167,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   19,
                        szName          =   "TimeIn",
                        siType          =   AnsiToOODataType.INTEGER,
                        lPrec           =   10,
                        lBegPos         =   8169,
                        lEndPos         =   8177,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   20,
                        szName          =   "User",
                        siType          =   AnsiToOODataType.INTEGER,
                        lPrec           =   10,
                        lBegPos         =   8179,
                        lEndPos         =   8187,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   21,
                        szName          =   "Deleted",
                        siType          =   AnsiToOODataType.INTEGER,
                        lPrec           =   5,
                        lBegPos         =   8189,
                        lEndPos         =   8197,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   22,
                        szName          =   "Audit",
                        siType          =   AnsiToOODataType.INTEGER,
                        lPrec           =   10,
                        lBegPos         =   8199,
                        lEndPos         =   8207,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   23,
                        szName          =   "LabCode",
                        siType          =   96,
                        lPrec           =   6,
                        lBegPos         =   8209,
                        lEndPos         =   8216,
                        lMaxLen         =   7,
                },
            };
            // The indexes are, in order, a non-unique index on Audit, a non-unique index on
            // LabOrder and the unique primary index on LabItemH. Each has a single integer key of
            // length 10.
            LABITEMH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // siColIdxId 22 refers to Audit by its siColId in this table. Copying this
                    // index into LABITEM unchanged would point it at Deleted, because the ids
                    // there are one lower.
                    szTableName         =  "LABITEMH",
                    siIdxId             =   1,
                    szName              =   "LABITEMH_AUDIT",
                    siPrimary           =   0,
                    siUnique            =   0,
                    siFldsInKey         =   1,
                    lKeyLen             =   10,
                    siColIdxId          =   new short[] {22 }
                },
                new stHdrOO4Oindex
                {
                    szTableName         =  "LABITEMH",
                    siIdxId             =   2,
                    szName              =   "LABITEMH_LABORDER",
                    siPrimary           =   0,
                    siUnique            =   0,
                    siFldsInKey         =   1,
                    lKeyLen             =   10,
                    siColIdxId          =   new short[] {2 }
                },
                new stHdrOO4Oindex
                {
                    szTableName         =  "LABITEMH",
                    siIdxId             =   3,
                    szName              =   "LABITEMH_PRIMARY",
                    siPrimary           =   1,
                    siUnique            =   1,
                    siFldsInKey         =   1,
                    lKeyLen             =   10,
                    siColIdxId          =   new short[] {1 }
                },
            };
            // LabCode ends at 8216, so lRecSize is 8218. siNumIdx 3 must match the three entries
            // above. siPrimaryIdx 2 picks LABITEMH_PRIMARY, whose siIdxId is 3.
            LABITEMH_tab = new stHdrOO4Otbl
            {
                szTableName = "LABITEMH",
                siNumCol = (short)LABITEMH_col.Count,
                lRecSize = 8218,
                lBufSize = 8334,
                pColumn = LABITEMH_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = LABITEMH_idx
            };       
        }
        #endregion "============= Construct/Overload Completed."
    }
}
namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// Holds the LABOEXT table layout: an integer LabOrder key followed by four 50-character text
    /// columns, with one primary index.
    /// </summary>
    public class LABOEXT
    {
        /// <summary>
        /// Five column descriptors, shared with the table record's pColumn.
        /// </summary>
        public List<stHdrOO4Ocol> LABOEXT_col { get; set; }
        /// <summary>
        /// A single index descriptor, the primary key on LabOrder.
        /// </summary>
        public List<stHdrOO4Oindex> LABOEXT_idx { get; set; }
        /// <summary>
        /// Table-level record for LABOEXT, returned by GetTableDefn.
        /// </summary>
        public stHdrOO4Otbl LABOEXT_tab { get; set; }
        /// <summary>
        /// Return curent tanle's definition.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the current LABOEXT_tab record.
            return LABOEXT_tab;
        }
        #region "============= Construct/Overload Started..."
        /// <summary>
        /// Builds columns, then the index, then the table record. The record needs the finished
        /// column list for siNumCol.
        /// </summary>
        public LABOEXT()
        {
            // Each CHARACTER column has lPrec 50 and lMaxLen 51, so it spans 51 bytes plus a
            // 2-byte gap. ExternalApplication runs from 10 to 61, ExternalId from 63 to 114,
            // ProcedureDescription from 116 to 167 and CompanyName from 169 to 220.
            LABOEXT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                        // LabOrder at offset 0, siColId 1, is the column LABOEXT_PK keys on.
                        siColId         =   1,
                        szName          =   "LabOrder",
                        siType          =   AnsiToOODataType.INTEGER,
                        lPrec           =   10,
                        lBegPos         =   0,
                        lEndPos         =   8,
                        lMaxLen         =   8,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   2,
                        szName          =   "ExternalApplication",
                        siType          =   AnsiToOODataType.CHARACTER,
                        lPrec           =   50,
                        lBegPos         =   10,
                        lEndPos         =   61,
                        lMaxLen         =   51,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   3,
                        szName          =   "ExternalId",
                        siType          =   AnsiToOODataType.CHARACTER,
                        lPrec           =   50,
                        lBegPos         =   63,
                        lEndPos         =   114,
                        lMaxLen         =   51,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   4,
                        szName          =   "ProcedureDescription",
                        siType          =   AnsiToOODataType.CHARACTER,
                        lPrec           =   50,
                        lBegPos         =   116,
                        lEndPos         =   167,
                        lMaxLen         =   51,
                },
                new stHdrOO4Ocol
                {
                        siColId         =   5,
                        szName          =   "CompanyName",
                        siType          =   AnsiToOODataType.CHARACTER,
                        lPrec           =   50,
                        lBegPos         =   169,
                        lEndPos         =   220,
                        lMaxLen         =   51,
                },
            };
            // One unique primary index on siColId 1.
            LABOEXT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen 10 for one integer key field, the same length used by every
                    // single-field index in this document.
                    szTableName         =  "LABOEXT",
                    siIdxId             =   1,
                    szName              =   "LABOEXT_PK",
                    siPrimary           =   1,
                    siUnique            =   1,
                    siFldsInKey         =   1,
                    lKeyLen             =   10,
                    siColIdxId          =   new short[] {1 }
                },
            };
            // CompanyName ends at 220, so lRecSize is 222. lBufSize 234 is a literal. siNumIdx 1
            // and siPrimaryIdx 0 describe the single LABOEXT_PK entry.
            LABOEXT_tab = new stHdrOO4Otbl
            {
                szTableName = "LABOEXT",
                siNumCol = (short)LABOEXT_col.Count,
                lRecSize = 222,
                lBufSize = 234,
                pColumn = LABOEXT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LABOEXT_idx
            };       
        }
        #endregion "============= Construct/Overload Completed."
    }
}
