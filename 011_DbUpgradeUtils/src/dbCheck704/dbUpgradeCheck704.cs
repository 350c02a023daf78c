/*
 * Hard-coded schema descriptions for four tables. Each class builds three things in its
 * constructor: a list of column records with byte offsets into a fixed-size record, a list of
 * index records that point at those columns by id, and one table record that ties both lists
 * together with counts and sizes. Callers construct a class and then read the table record through
 * GetTableDefn, which returns only what is stored in the table property. The counts, primary index
 * position, key lengths and record size are stored as plain numbers, not computed from the lists.
 * Editing a column or index therefore means updating the table record by hand to keep them in
 * agreement.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    //LABITEMH
    public class LABITEMH
    {
        /// <summary>
        /// Column descriptions in siColId order. The table record's pColumn is assigned this same
        /// list object, so assigning a new list here later leaves pColumn pointing at the old one.
        /// </summary>
        public List<stHdrOO4Ocol> LABITEMH_col { get; set; }
        /// <summary>
        /// Index descriptions. Each entry names its key columns by siColId from the column list
        /// above, not by list position.
        /// </summary>
        public List<stHdrOO4Oindex> LABITEMH_idx { get; set; }
        /// <summary>
        /// Settable, so GetTableDefn returns whatever was last assigned here rather than
        /// necessarily the record the constructor built.
        /// </summary>
        public stHdrOO4Otbl LABITEMH_tab { get; set; }
        /// <summary>
        /// Returns the current value of LABITEMH_tab; it builds and checks nothing itself, so it
        /// relies on the constructor having run.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return LABITEMH_tab;
        }
        /// <summary>
        /// Columns are built first, then indexes, then the table record, because the table record
        /// takes both lists. Building the table first would store null in pColumn and pIndex, since
        /// the list properties are still unset at that point.
        /// </summary>
        public LABITEMH()
        {
            LABITEMH_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {
                    // Each column's lEndPos is lBegPos plus lMaxLen, and the next column starts
                    // two bytes after that: LabItemH spans 0 to 8 and LabOrder starts at 10. Types
                    // 2 and 12 always take 8 bytes whatever lPrec says, while types 1 and 96 take
                    // lPrec plus 1: Provider has lPrec 10 and width 11 (30 to 41), and Text has
                    // lPrec 4000 and width 4001 (53 to 4054).
                    siColId = 1, szName = "LabItemH", siType = 2, lPrec = 10,
                    lBegPos = 0, lEndPos = 8, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 2, szName = "LabOrder", siType = 2, lPrec = 10,
                    lBegPos = 10, lEndPos = 18, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 3, szName = "Item", siType = 2, lPrec = 5,
                    lBegPos = 20, lEndPos = 28, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 4, szName = "Provider", siType = 96, lPrec = 10,
                    lBegPos = 30, lEndPos = 41, lMaxLen = 11
                },
                new stHdrOO4Ocol {
                    siColId = 5, szName = "Date", siType = 12, lPrec = 1,
                    lBegPos = 43, lEndPos = 51, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 6, szName = "Text", siType = 1, lPrec = 4000,
                    lBegPos = 53, lEndPos = 4054, lMaxLen = 4001
                },
                new stHdrOO4Ocol {
                    siColId = 7, szName = "Comment", siType = 1, lPrec = 4000,
                    lBegPos = 4056, lEndPos = 8057, lMaxLen = 4001
                },
                new stHdrOO4Ocol {
                    siColId = 8, szName = "Redo", siType = 2, lPrec = 5,
                    lBegPos = 8059, lEndPos = 8067, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 9, szName = "RedoItem", siType = 2, lPrec = 5,
                    lBegPos = 8069, lEndPos = 8077, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 10, szName = "ApprovalUser", siType = 2, lPrec = 10,
                    lBegPos = 8079, lEndPos = 8087, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 11, szName = "ApprovalDate", siType = 12, lPrec = 1,
                    lBegPos = 8089, lEndPos = 8097, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 12, szName = "ExpectedDate", siType = 12, lPrec = 1,
                    lBegPos = 8099, lEndPos = 8107, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 13, szName = "DateChanged", siType = 2, lPrec = 5,
                    lBegPos = 8109, lEndPos = 8117, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 14, szName = "LabOut", siType = 2, lPrec = 5,
                    lBegPos = 8119, lEndPos = 8127, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 15, szName = "DateOut", siType = 12, lPrec = 1,
                    lBegPos = 8129, lEndPos = 8137, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 16, szName = "TimeOut", siType = 2, lPrec = 10,
                    lBegPos = 8139, lEndPos = 8147, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 17, szName = "OutUser", siType = 2, lPrec = 10,
                    lBegPos = 8149, lEndPos = 8157, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 18, szName = "DateIn", siType = 12, lPrec = 1,
                    lBegPos = 8159, lEndPos = 8167, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 19, szName = "TimeIn", siType = 2, lPrec = 10,
                    lBegPos = 8169, lEndPos = 8177, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 20, szName = "User", siType = 2, lPrec = 10,
                    lBegPos = 8179, lEndPos = 8187, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 21, szName = "Deleted", siType = 2, lPrec = 5,
                    lBegPos = 8189, lEndPos = 8197, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 22, szName = "Audit", siType = 2, lPrec = 10,
                    lBegPos = 8199, lEndPos = 8207, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 23, szName = "LabCode", siType = 96, lPrec = 6,
                    lBegPos = 8209, lEndPos = 8216, lMaxLen = 7
                },
            };
            // Index keys use one-based column ids: LABITEMH_AUDIT's key 22 is Audit, the 22nd
            // column, and LABITEMH_LABORDER's key 2 is LabOrder. In every index shown, siFldsInKey
            // equals the length of siColIdxId. lKeyLen 10 equals the lPrec of the single key
            // column.
            LABITEMH_idx = new List<stHdrOO4Oindex>() {
                new stHdrOO4Oindex {
                    // siIdxId numbers the indexes from 1 in list order, so it is always one more
                    // than the entry's zero-based position in this list.
                    szTableName = "LABITEMH", siIdxId = 1, szName = "LABITEMH_AUDIT",
                    siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[] { 22 }
                },
                new stHdrOO4Oindex {
                    szTableName = "LABITEMH", siIdxId = 2, szName = "LABITEMH_LABORDER",
                    siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[] { 2 }
                },
                new stHdrOO4Oindex {
                    szTableName = "LABITEMH", siIdxId = 3, szName = "LABITEMH_PRIMARY",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                },
            };
            // lRecSize is the last column's lEndPos plus 2: LabCode ends at 8216, giving 8218.
            // siNumCol 23 and siNumIdx 3 repeat the list counts. siPrimaryIdx is the zero-based
            // list position of the index with siPrimary set: LABITEMH_PRIMARY has siIdxId 3 but
            // sits at position 2. lBufSize 8334 is a separate stored figure that this code does
            // not derive from the lists.
            LABITEMH_tab = new stHdrOO4Otbl
            {
                szTableName = "LABITEMH",
                siNumCol = 23,
                lRecSize = 8218,
                lBufSize = 8334,
                pColumn = LABITEMH_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = LABITEMH_idx,
            };
        }
    }

    //LABOEXT
    public class LABOEXT
    {
        /// <summary>
        /// Same shape as LABITEMH but with five columns and one index; the three properties are
        /// filled only by the constructor.
        /// </summary>
        public List<stHdrOO4Ocol> LABOEXT_col { get; set; }
        public List<stHdrOO4Oindex> LABOEXT_idx { get; set; }
        public stHdrOO4Otbl LABOEXT_tab { get; set; }
        /// <summary>
        /// Returns the current LABOEXT_tab, which is the constructor's record unless the property
        /// has been reassigned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return LABOEXT_tab;
        }
        /// <summary>
        /// Builds the columns, then the index, then the table record that references both lists, in
        /// the same order LABITEMH needs.
        /// </summary>
        public LABOEXT()
        {
            LABOEXT_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {
                    // LabOrder takes the fixed 8 bytes (0 to 8). Each of the four type 1 columns
                    // has lPrec 50 and so takes 51 bytes: ExternalApplication runs 10 to 61,
                    // ExternalId starts two bytes later at 63, and CompanyName ends at 220.
                    siColId = 1, szName = "LabOrder", siType = 2, lPrec = 10,
                    lBegPos = 0, lEndPos = 8, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 2, szName = "ExternalApplication", siType = 1, lPrec = 50,
                    lBegPos = 10, lEndPos = 61, lMaxLen = 51
                },
                new stHdrOO4Ocol {
                    siColId = 3, szName = "ExternalId", siType = 1, lPrec = 50,
                    lBegPos = 63, lEndPos = 114, lMaxLen = 51
                },
                new stHdrOO4Ocol {
                    siColId = 4, szName = "ProcedureDescription", siType = 1, lPrec = 50,
                    lBegPos = 116, lEndPos = 167, lMaxLen = 51
                },
                new stHdrOO4Ocol {
                    siColId = 5, szName = "CompanyName", siType = 1, lPrec = 50,
                    lBegPos = 169, lEndPos = 220, lMaxLen = 51
                },
            };
            // The only index is also the primary one, so it sits at list position 0, which is why
            // the table record's siPrimaryIdx is 0.
            LABOEXT_idx = new List<stHdrOO4Oindex>() {
                new stHdrOO4Oindex {
                    // Key column 1 is LabOrder, whose lPrec of 10 matches lKeyLen 10.
                    szTableName = "LABOEXT", siIdxId = 1, szName = "LABOEXT_PK",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                },
            };
            // lRecSize is CompanyName's lEndPos 220 plus 2, giving 222. siNumCol 5 and siNumIdx 1
            // match the list counts. lBufSize 234 is stored as is.
            LABOEXT_tab = new stHdrOO4Otbl
            {
                szTableName = "LABOEXT",
                siNumCol = 5,
                lRecSize = 222,
                lBufSize = 234,
                pColumn = LABOEXT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LABOEXT_idx,
            };
        }
    }

    //LABORDER
    public class LABORDER
    {
        /// <summary>
        /// A LabOrder column appears here as column 1, in LABOEXT as column 1 and in LABITEMH as
        /// column 2, each with type 2 and lPrec 10. Nothing in this code links the tables through
        /// it.
        /// </summary>
        public List<stHdrOO4Ocol> LABORDER_col { get; set; }
        public List<stHdrOO4Oindex> LABORDER_idx { get; set; }
        public stHdrOO4Otbl LABORDER_tab { get; set; }
        /// <summary>
        /// Returns the current LABORDER_tab without rebuilding it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return LABORDER_tab;
        }
        /// <summary>
        /// Same construction order as the other classes: columns, then indexes, then the table
        /// record that holds both lists.
        /// </summary>
        public LABORDER()
        {
            LABORDER_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {
                    // Layout follows the same rule of an 8-byte width for types 2 and 12, lPrec
                    // plus 1 for types 1 and 96, and a two-byte step between columns. CaseNo is
                    // type 1 with lPrec 10, so it takes 11 bytes from 10 to 21 and Patient starts
                    // at 23. TotalCost and TotalCharge have lPrec 0 yet still take 8 bytes,
                    // because type 2 width does not follow lPrec.
                    siColId = 1, szName = "LabOrder", siType = 2, lPrec = 10,
                    lBegPos = 0, lEndPos = 8, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 2, szName = "CaseNo", siType = 1, lPrec = 10,
                    lBegPos = 10, lEndPos = 21, lMaxLen = 11
                },
                new stHdrOO4Ocol {
                    siColId = 3, szName = "Patient", siType = 2, lPrec = 10,
                    lBegPos = 23, lEndPos = 31, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 4, szName = "LabProcedure", siType = 96, lPrec = 7,
                    lBegPos = 33, lEndPos = 41, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 5, szName = "Discipline", siType = 96, lPrec = 6,
                    lBegPos = 43, lEndPos = 50, lMaxLen = 7
                },
                new stHdrOO4Ocol {
                    siColId = 6, szName = "Date", siType = 12, lPrec = 1,
                    lBegPos = 52, lEndPos = 60, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 7, szName = "RemakeStudent", siType = 2, lPrec = 5,
                    lBegPos = 62, lEndPos = 70, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 8, szName = "RemakeStaff", siType = 2, lPrec = 5,
                    lBegPos = 72, lEndPos = 80, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 9, szName = "RemakeLabOrder", siType = 2, lPrec = 10,
                    lBegPos = 82, lEndPos = 90, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 10, szName = "WaiveCharges", siType = 2, lPrec = 5,
                    lBegPos = 92, lEndPos = 100, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 11, szName = "LabOut", siType = 2, lPrec = 5,
                    lBegPos = 102, lEndPos = 110, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 12, szName = "LabCode", siType = 96, lPrec = 6,
                    lBegPos = 112, lEndPos = 119, lMaxLen = 7
                },
                new stHdrOO4Ocol {
                    siColId = 13, szName = "DateOut", siType = 12, lPrec = 1,
                    lBegPos = 121, lEndPos = 129, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 14, szName = "TimeOut", siType = 2, lPrec = 10,
                    lBegPos = 131, lEndPos = 139, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 15, szName = "User", siType = 2, lPrec = 10,
                    lBegPos = 141, lEndPos = 149, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 16, szName = "Deleted", siType = 2, lPrec = 5,
                    lBegPos = 151, lEndPos = 159, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 17, szName = "CurrentItem", siType = 2, lPrec = 5,
                    lBegPos = 161, lEndPos = 169, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 18, szName = "Status", siType = 2, lPrec = 5,
                    lBegPos = 171, lEndPos = 179, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 19, szName = "CompletionDate", siType = 12, lPrec = 1,
                    lBegPos = 181, lEndPos = 189, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 20, szName = "TotalCost", siType = 2, lPrec = 0,
                    lBegPos = 191, lEndPos = 199, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 21, szName = "TotalCharge", siType = 2, lPrec = 0,
                    lBegPos = 201, lEndPos = 209, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 22, szName = "IsOrtho", siType = 2, lPrec = 5,
                    lBegPos = 211, lEndPos = 219, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 23, szName = "OrigRecNo", siType = 2, lPrec = 10,
                    lBegPos = 221, lEndPos = 229, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 24, szName = "Audit", siType = 2, lPrec = 10,
                    lBegPos = 231, lEndPos = 239, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 25, szName = "IseLab", siType = 2, lPrec = 5,
                    lBegPos = 241, lEndPos = 249, lMaxLen = 8
                },
            };
            // LABORDER_PATIENT keys on column 3, Patient. LABORDER_PRIMARY keys on column 1,
            // LabOrder, and is the second entry, so its zero-based position is 1.
            LABORDER_idx = new List<stHdrOO4Oindex>() {
                new stHdrOO4Oindex {
                    // lKeyLen 10 matches Patient's lPrec of 10; siPrimary and siUnique are both 0
                    // for this non-primary index.
                    szTableName = "LABORDER", siIdxId = 1, szName = "LABORDER_PATIENT",
                    siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[] { 3 }
                },
                new stHdrOO4Oindex {
                    szTableName = "LABORDER", siIdxId = 2, szName = "LABORDER_PRIMARY",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                },
            };
            // lRecSize is IseLab's lEndPos 249 plus 2, giving 251. siPrimaryIdx 1 is the list
            // position of LABORDER_PRIMARY. siNumCol 25 and siNumIdx 2 must be changed by hand if
            // either list changes.
            LABORDER_tab = new stHdrOO4Otbl
            {
                szTableName = "LABORDER",
                siNumCol = 25,
                lRecSize = 251,
                lBufSize = 378,
                pColumn = LABORDER_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = LABORDER_idx,
            };
        }
    }

    //LABORDH
    public class LABORDH
    {
        /// <summary>
        /// After three leading columns, columns 4 to 28 repeat LABORDER's 25 columns with the same
        /// names, types and precisions, shifted 30 bytes later in the record. Nothing shares the
        /// definitions between the two classes, so a change to one of these columns has to be made
        /// in both.
        /// </summary>
        public List<stHdrOO4Ocol> LABORDH_col { get; set; }
        public List<stHdrOO4Oindex> LABORDH_idx { get; set; }
        public stHdrOO4Otbl LABORDH_tab { get; set; }
        /// <summary>
        /// Returns the current LABORDH_tab without rebuilding it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return LABORDH_tab;
        }
        /// <summary>
        /// Builds 28 columns, then three indexes, then the table record, in that required order.
        /// </summary>
        public LABORDH()
        {
            LABORDH_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {
                    // The three leading type 2 columns fill bytes 0 to 28, and LabOrder then
                    // starts at 30. From there every offset is LABORDER's plus 30: CaseNo runs 10
                    // to 21 in LABORDER and 40 to 51 here, and IseLab runs 241 to 249 there and
                    // 271 to 279 here.
                    siColId = 1, szName = "LabOrdH", siType = 2, lPrec = 10,
                    lBegPos = 0, lEndPos = 8, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 2, szName = "LabItemH", siType = 2, lPrec = 10,
                    lBegPos = 10, lEndPos = 18, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 3, szName = "HisView", siType = 2, lPrec = 5,
                    lBegPos = 20, lEndPos = 28, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 4, szName = "LabOrder", siType = 2, lPrec = 10,
                    lBegPos = 30, lEndPos = 38, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 5, szName = "CaseNo", siType = 1, lPrec = 10,
                    lBegPos = 40, lEndPos = 51, lMaxLen = 11
                },
                new stHdrOO4Ocol {
                    siColId = 6, szName = "Patient", siType = 2, lPrec = 10,
                    lBegPos = 53, lEndPos = 61, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 7, szName = "LabProcedure", siType = 96, lPrec = 7,
                    lBegPos = 63, lEndPos = 71, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 8, szName = "Discipline", siType = 96, lPrec = 6,
                    lBegPos = 73, lEndPos = 80, lMaxLen = 7
                },
                new stHdrOO4Ocol {
                    siColId = 9, szName = "Date", siType = 12, lPrec = 1,
                    lBegPos = 82, lEndPos = 90, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 10, szName = "RemakeStudent", siType = 2, lPrec = 5,
                    lBegPos = 92, lEndPos = 100, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 11, szName = "RemakeStaff", siType = 2, lPrec = 5,
                    lBegPos = 102, lEndPos = 110, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 12, szName = "RemakeLabOrder", siType = 2, lPrec = 10,
                    lBegPos = 112, lEndPos = 120, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 13, szName = "WaiveCharges", siType = 2, lPrec = 5,
                    lBegPos = 122, lEndPos = 130, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 14, szName = "LabOut", siType = 2, lPrec = 5,
                    lBegPos = 132, lEndPos = 140, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 15, szName = "LabCode", siType = 96, lPrec = 6,
                    lBegPos = 142, lEndPos = 149, lMaxLen = 7
                },
                new stHdrOO4Ocol {
                    siColId = 16, szName = "DateOut", siType = 12, lPrec = 1,
                    lBegPos = 151, lEndPos = 159, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 17, szName = "TimeOut", siType = 2, lPrec = 10,
                    lBegPos = 161, lEndPos = 169, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 18, szName = "User", siType = 2, lPrec = 10,
                    lBegPos = 171, lEndPos = 179, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 19, szName = "Deleted", siType = 2, lPrec = 5,
                    lBegPos = 181, lEndPos = 189, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 20, szName = "CurrentItem", siType = 2, lPrec = 5,
                    lBegPos = 191, lEndPos = 199, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 21, szName = "Status", siType = 2, lPrec = 5,
                    lBegPos = 201, lEndPos = 209, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 22, szName = "CompletionDate", siType = 12, lPrec = 1,
                    lBegPos = 211, lEndPos = 219, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 23, szName = "TotalCost", siType = 2, lPrec = 0,
                    lBegPos = 221, lEndPos = 229, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 24, szName = "TotalCharge", siType = 2, lPrec = 0,
                    lBegPos = 231, lEndPos = 239, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 25, szName = "IsOrtho", siType = 2, lPrec = 5,
                    lBegPos = 241, lEndPos = 249, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 26, szName = "OrigRecNo", siType = 2, lPrec = 10,
                    lBegPos = 251, lEndPos = 259, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 27, szName = "Audit", siType = 2, lPrec = 10,
                    lBegPos = 261, lEndPos = 269, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 28, szName = "IseLab", siType = 2, lPrec = 5,
                    lBegPos = 271, lEndPos = 279, lMaxLen = 8
                },
            };
            // Because of the three leading columns, the shared columns' ids here are LABORDER's
            // plus 3: Audit is 24 in LABORDER and 27 here. LabOrder, which is column 1 there, is
            // column 4 here.
            LABORDH_idx = new List<stHdrOO4Oindex>() {
                new stHdrOO4Oindex {
                    // LABORDH_AUDIT keys on column 27, Audit, and LABORDH_LABORDER keys on column
                    // 4, LabOrder, not column 1. Both have lPrec 10, matching lKeyLen.
                    szTableName = "LABORDH", siIdxId = 1, szName = "LABORDH_AUDIT",
                    siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[] { 27 }
                },
                new stHdrOO4Oindex {
                    szTableName = "LABORDH", siIdxId = 2, szName = "LABORDH_LABORDER",
                    siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[] { 4 }
                },
                new stHdrOO4Oindex {
                    szTableName = "LABORDH", siIdxId = 3, szName = "LABORDH_PRIMARY",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                },
            };
            // lRecSize is IseLab's lEndPos 279 plus 2, giving 281, which is LABORDER's 251 plus
            // the 30-byte shift. siPrimaryIdx 2 is the position of LABORDH_PRIMARY, the third
            // entry. lBufSize 426 is stored as is.
            LABORDH_tab = new stHdrOO4Otbl
            {
                szTableName = "LABORDH",
                siNumCol = 28,
                lRecSize = 281,
                lBufSize = 426,
                pColumn = LABORDH_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = LABORDH_idx,
            };
        }
    }
}
