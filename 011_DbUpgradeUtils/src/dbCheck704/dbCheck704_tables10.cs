/*
 * Defines the fixed layouts of eight tables as literal data, with one class per table. Each
 * constructor builds a column list, then an index list, then a table header that holds both lists
 * and the table's counts and sizes. GetTableDefn returns that header. The classes share no state
 * and compute nothing at run time. Within a table, the byte positions, record size and key lengths
 * follow one arithmetic pattern from the column entries, so changing one column means rechecking
 * the later positions, the record size and every key that uses it.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Data.SqlClient;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    ///<summary>
    /// class definition SCHEME
    ///</summary>
    public class SCHEME
    {
        /// <summary>
        /// Column entries in siColId order, numbered from 1; index entries name their key columns
        /// by these siColId values.
        /// </summary>
        public List<stHdrOO4Ocol> SCHEME_col { get; set; }
        public List<stHdrOO4Oindex> SCHEME_idx { get; set; }
        /// <summary>
        /// Header built last in the constructor; its pColumn and pIndex hold the same list objects
        /// as the two properties above.
        /// </summary>
        public stHdrOO4Otbl SCHEME_tab { get; set; }
        /// <summary>
        /// Returns whatever SCHEME_tab holds; because the setter is public, a caller can replace it
        /// after construction.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return SCHEME_tab;
        }
        /// <summary>
        /// The header must be built after both lists because it takes their references at that
        /// moment; building it first would store null lists. Assigning a new list to SCHEME_col
        /// later does not update SCHEME_tab.pColumn.
        /// </summary>
        public SCHEME()
        {
            // Each column spans lBegPos to lEndPos, lMaxLen equals lEndPos minus lBegPos, and the
            // next column starts at lEndPos plus 2. For example, Scheme spans 0 to 7 with length
            // 7, so MarkScheme starts at 9. Type-96 columns have lMaxLen of lPrec plus 1 (6 gives
            // 7), and type-2 columns have lMaxLen 8 whatever their lPrec.
            SCHEME_col = new List<stHdrOO4Ocol>
            {
               new stHdrOO4Ocol { siColId = 1, szName = "Scheme", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
               new stHdrOO4Ocol { siColId = 2, szName = "MarkScheme", siType = 2, lPrec = 5, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
               new stHdrOO4Ocol { siColId = 3, szName = "Min", siType = 2, lPrec = 0, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
               new stHdrOO4Ocol { siColId = 4, szName = "Max", siType = 2, lPrec = 0, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
               new stHdrOO4Ocol { siColId = 5, szName = "Increment", siType = 2, lPrec = 0, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
               new stHdrOO4Ocol { siColId = 6, szName = "Validate", siType = 2, lPrec = 5, lBegPos = 49, lEndPos = 57, lMaxLen = 8 },
            };

            // lKeyLen is the sum of lMaxLen plus 2 over the key columns: Scheme is 7 + 2 = 9.
            SCHEME_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "SCHEME", siIdxId = 1, szName = "SCHEME_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] {1} },
            };

            // lRecSize is the last column's lEndPos plus 2 (57 + 2 = 59). siNumCol and siNumIdx
            // match the list counts, and siPrimaryIdx 0 is the position in pIndex of the entry
            // with siPrimary = 1.
            SCHEME_tab = new stHdrOO4Otbl { szTableName = "SCHEME", siNumCol = 6, lRecSize = 59, lBufSize = 90, pColumn = SCHEME_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = SCHEME_idx };
        }
    }
    ///<summary>
    /// class definition SCHOOL
    ///</summary>
    public class SCHOOL
    {
        public List<stHdrOO4Ocol> SCHOOL_col { get; set; }
        public List<stHdrOO4Oindex> SCHOOL_idx { get; set; }
        public stHdrOO4Otbl SCHOOL_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return SCHOOL_tab;
        }
        /// <summary>
        /// Same build order as the other constructors: columns, then indexes, then a header that
        /// takes both lists.
        /// </summary>
        public SCHOOL()
        {
            // The type-1 column also follows lPrec plus 1 (25 gives 26). Health therefore starts
            // at 26 + 2 = 28, and its type-96 length is 20 + 1 = 21.
            SCHOOL_col = new List<stHdrOO4Ocol>
            {
               new stHdrOO4Ocol { siColId = 1, szName = "School", siType = 1, lPrec = 25, lBegPos = 0, lEndPos = 26, lMaxLen = 26 },
               new stHdrOO4Ocol { siColId = 2, szName = "Health", siType = 96, lPrec = 20, lBegPos = 28, lEndPos = 49, lMaxLen = 21 },
            };

            // Key on School only: 26 + 2 = 28.
            SCHOOL_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "SCHOOL", siIdxId = 1, szName = "SCHOOL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 28, siColIdxId = new short[] {1} },
            };

            // Record size is Health's end plus 2: 49 + 2 = 51.
            SCHOOL_tab = new stHdrOO4Otbl { szTableName = "SCHOOL", siNumCol = 2, lRecSize = 51, lBufSize = 54, pColumn = SCHOOL_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = SCHOOL_idx };
        }
    }
    ///<summary>
    /// class definition SCHRULE
    ///</summary>
    public class SCHRULE
    {
        public List<stHdrOO4Ocol> SCHRULE_col { get; set; }
        public List<stHdrOO4Oindex> SCHRULE_idx { get; set; }
        public stHdrOO4Otbl SCHRULE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return SCHRULE_tab;
        }
        public SCHRULE()
        {
            // Twenty-two columns. SchRule spans 0 to 8 and each later column begins 2 bytes after
            // the previous end. Every type-2 column here spans 8 bytes, so from MaxProvSCFreeTime
            // onward each start is 10 more than the last, ending with DiffGDocEnhCDA at 207 to
            // 215.
            SCHRULE_col = new List<stHdrOO4Ocol>
            {
               new stHdrOO4Ocol { siColId = 1, szName = "SchRule", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
               new stHdrOO4Ocol { siColId = 2, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2 },
               new stHdrOO4Ocol { siColId = 3, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 14, lEndPos = 25, lMaxLen = 11 },
               new stHdrOO4Ocol { siColId = 4, szName = "MaxProvSCFreeTime", siType = 2, lPrec = 5, lBegPos = 27, lEndPos = 35, lMaxLen = 8 },
               new stHdrOO4Ocol { siColId = 5, szName = "MinSCGapTime", siType = 2, lPrec = 5, lBegPos = 37, lEndPos = 45, lMaxLen = 8 },
               new stHdrOO4Ocol { siColId = 6, szName = "SchRuleExpiry", siType = 2, lPrec = 5, lBegPos = 47, lEndPos = 55, lMaxLen = 8 },
               new stHdrOO4Ocol { siColId = 7, szName = "MaxProvMCFreeTime", siType = 2, lPrec = 5, lBegPos = 57, lEndPos = 65, lMaxLen = 8 },
               new stHdrOO4Ocol { siColId = 8, szName = "MaxApptMCTime", siType = 2, lPrec = 5, lBegPos = 67, lEndPos = 75, lMaxLen = 8 },
               new stHdrOO4Ocol { siColId = 9, szName = "DORSameGHyg", siType = 2, lPrec = 5, lBegPos = 77, lEndPos = 85, lMaxLen = 8 },
               new stHdrOO4Ocol { siColId = 10, szName = "DORDiffGHyg", siType = 2, lPrec = 5, lBegPos = 87, lEndPos = 95, lMaxLen = 8 },
               new stHdrOO4Ocol { siColId = 11, szName = "SameGDocHOR", siType = 2, lPrec = 5, lBegPos = 97, lEndPos = 105, lMaxLen = 8 },
               new stHdrOO4Ocol { siColId = 12, szName = "DiffGDocHOR", siType = 2, lPrec = 5, lBegPos = 107, lEndPos = 115, lMaxLen = 8 },
               new stHdrOO4Ocol { siColId = 13, szName = "SameGDocSameGHyg", siType = 2, lPrec = 5, lBegPos = 117, lEndPos = 125, lMaxLen = 8 },
               new stHdrOO4Ocol { siColId = 14, szName = "SameGDocDiffGHyg", siType = 2, lPrec = 5, lBegPos = 127, lEndPos = 135, lMaxLen = 8 },
               new stHdrOO4Ocol { siColId = 15, szName = "SameGHyg", siType = 2, lPrec = 5, lBegPos = 137, lEndPos = 145, lMaxLen = 8 },
               new stHdrOO4Ocol { siColId = 16, szName = "DiffGHyg", siType = 2, lPrec = 5, lBegPos = 147, lEndPos = 155, lMaxLen = 8 },
               new stHdrOO4Ocol { siColId = 17, szName = "UseEnhancedCDA", siType = 2, lPrec = 5, lBegPos = 157, lEndPos = 165, lMaxLen = 8 },
               new stHdrOO4Ocol { siColId = 18, szName = "DiffGDocSameGHyg", siType = 2, lPrec = 5, lBegPos = 167, lEndPos = 175, lMaxLen = 8 },
               new stHdrOO4Ocol { siColId = 19, szName = "DiffGDocDiffGHyg", siType = 2, lPrec = 5, lBegPos = 177, lEndPos = 185, lMaxLen = 8 },
               new stHdrOO4Ocol { siColId = 20, szName = "DOREnhCDA", siType = 2, lPrec = 5, lBegPos = 187, lEndPos = 195, lMaxLen = 8 },
               new stHdrOO4Ocol { siColId = 21, szName = "SameGDocEnhCDA", siType = 2, lPrec = 5, lBegPos = 197, lEndPos = 205, lMaxLen = 8 },
               new stHdrOO4Ocol { siColId = 22, szName = "DiffGDocEnhCDA", siType = 2, lPrec = 5, lBegPos = 207, lEndPos = 215, lMaxLen = 8 },
            };

            // The second index is neither primary nor unique and keys on ProdType then Provider
            // (siColId 2 and 3). Its length is (2 + 2) + (11 + 2) = 17, while the primary key is 8
            // + 2 = 10.
            SCHRULE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "SCHRULE", siIdxId = 1, szName = "SCHRULE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1} },
                new stHdrOO4Oindex { szTableName = "SCHRULE", siIdxId = 2, szName = "SCHRULE_PROVIDER", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 17, siColIdxId = new short[] {2,3} },
            };

            // Record size is 215 + 2 = 217. siNumCol must stay 22 and siNumIdx 2 if columns or
            // indexes are added.
            SCHRULE_tab = new stHdrOO4Otbl { szTableName = "SCHRULE", siNumCol = 22, lRecSize = 217, lBufSize = 330, pColumn = SCHRULE_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = SCHRULE_idx };
        }
    }
    ///<summary>
    /// class definition SCRATCHP
    ///</summary>
    public class SCRATCHP
    {
        public List<stHdrOO4Ocol> SCRATCHP_col { get; set; }
        public List<stHdrOO4Oindex> SCRATCHP_idx { get; set; }
        public stHdrOO4Otbl SCRATCHP_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return SCRATCHP_tab;
        }
        public SCRATCHP()
        {
            // TEXT is type 113 and spans 10 to 494. Its lMaxLen of 484 still equals end minus
            // start, but unlike the type-96 columns it is not lPrec plus 1.
            SCRATCHP_col = new List<stHdrOO4Ocol>
            {
               new stHdrOO4Ocol { siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
               new stHdrOO4Ocol { siColId = 2, szName = "TEXT", siType = 113, lPrec = 1, lBegPos = 10, lEndPos = 494, lMaxLen = 484 },
            };

            // The second entry is flagged unique yet lists no key columns, with siFldsInKey and
            // lKeyLen both 0. This agrees with the key-length sum over an empty key. Its name is
            // kept exactly as written.
            SCRATCHP_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "SCRATCHP", siIdxId = 1, szName = "SCRATCHP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1} },
                new stHdrOO4Oindex { szTableName = "SCRATCHP", siIdxId = 2, szName = "SYS_IL0000035261C00002$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] {} },
            };

            // Record size is TEXT's end plus 2: 494 + 2 = 496.
            SCRATCHP_tab = new stHdrOO4Otbl { szTableName = "SCRATCHP", siNumCol = 2, lRecSize = 496, lBufSize = 502, pColumn = SCRATCHP_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = SCRATCHP_idx };
        }
    }
    ///<summary>
    /// class definition SELECTED
    ///</summary>
    public class SELECTED
    {
        public List<stHdrOO4Ocol> SELECTED_col { get; set; }
        public List<stHdrOO4Oindex> SELECTED_idx { get; set; }
        public stHdrOO4Otbl SELECTED_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return SELECTED_tab;
        }
        public SELECTED()
        {
            // Three type-2 columns of 8 bytes each, at 0, 10 and 20.
            SELECTED_col = new List<stHdrOO4Ocol>
            {
               new stHdrOO4Ocol { siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
               new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
               new stHdrOO4Ocol { siColId = 3, szName = "Held", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            };

            // Composite primary key on User then Patient: (8 + 2) + (8 + 2) = 20, so the same User
            // may appear with many Patient values.
            SELECTED_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "SELECTED", siIdxId = 1, szName = "SELECTED_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] {1,2} },
            };

            // Record size is Held's end plus 2: 28 + 2 = 30.
            SELECTED_tab = new stHdrOO4Otbl { szTableName = "SELECTED", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = SELECTED_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = SELECTED_idx };
        }
    }
    ///<summary>
    /// class definition SERVICE
    ///</summary>
    public class SERVICE
    {
        public List<stHdrOO4Ocol> SERVICE_col { get; set; }
        public List<stHdrOO4Oindex> SERVICE_idx { get; set; }
        public stHdrOO4Otbl SERVICE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return SERVICE_tab;
        }
        public SERVICE()
        {
            // Code (lPrec 6) spans 0 to 7 and Description (lPrec 30) spans 9 to 40, each one
            // longer than its lPrec. IsNEIC then starts at 42.
            SERVICE_col = new List<stHdrOO4Ocol>
            {
               new stHdrOO4Ocol { siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
               new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
               new stHdrOO4Ocol { siColId = 3, szName = "IsNEIC", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
            };

            // Key on Code only: 7 + 2 = 9.
            SERVICE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "SERVICE", siIdxId = 1, szName = "SERVICE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] {1} },
            };

            // Record size is IsNEIC's end plus 2: 50 + 2 = 52.
            SERVICE_tab = new stHdrOO4Otbl { szTableName = "SERVICE", siNumCol = 3, lRecSize = 52, lBufSize = 58, pColumn = SERVICE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = SERVICE_idx };
        }
    }
    ///<summary>
    /// class definition SETITEM
    ///</summary>
    public class SETITEM
    {
        public List<stHdrOO4Ocol> SETITEM_col { get; set; }
        public List<stHdrOO4Oindex> SETITEM_idx { get; set; }
        public stHdrOO4Otbl SETITEM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return SETITEM_tab;
        }
        public SETITEM()
        {
            // SetCode and StageCode are both 7 bytes; Order is a type-2 column of 8 bytes starting
            // at 18.
            SETITEM_col = new List<stHdrOO4Ocol>
            {
               new stHdrOO4Ocol { siColId = 1, szName = "SetCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
               new stHdrOO4Ocol { siColId = 2, szName = "StageCode", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7 },
               new stHdrOO4Ocol { siColId = 3, szName = "Order", siType = 2, lPrec = 10, lBegPos = 18, lEndPos = 26, lMaxLen = 8 },
            };

            // Both indexes lead with SetCode. The unique primary adds StageCode, giving (7 + 2) +
            // (7 + 2) = 18. The non-unique second index adds Order, giving (7 + 2) + (8 + 2) = 19.
            SETITEM_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "SETITEM", siIdxId = 1, szName = "SETITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 18, siColIdxId = new short[] {1,2} },
                new stHdrOO4Oindex { szTableName = "SETITEM", siIdxId = 2, szName = "SETITEM_SETITEMORDERKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] {1,3} },
            };

            // Record size is Order's end plus 2: 26 + 2 = 28.
            SETITEM_tab = new stHdrOO4Otbl { szTableName = "SETITEM", siNumCol = 3, lRecSize = 28, lBufSize = 34, pColumn = SETITEM_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = SETITEM_idx };
        }
    }
    ///<summary>
    /// class definition SITEM
    ///</summary>
    public class SITEM
    {
        public List<stHdrOO4Ocol> SITEM_col { get; set; }
        public List<stHdrOO4Oindex> SITEM_idx { get; set; }
        public stHdrOO4Otbl SITEM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return SITEM_tab;
        }
        public SITEM()
        {
            // Grade has lPrec 5 and length 6, so Description starts at 15 + 2 = 17. Three type-2
            // columns of 8 bytes follow at 50, 60 and 70.
            SITEM_col = new List<stHdrOO4Ocol>
            {
               new stHdrOO4Ocol { siColId = 1, szName = "Scheme", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
               new stHdrOO4Ocol { siColId = 2, szName = "Grade", siType = 96, lPrec = 5, lBegPos = 9, lEndPos = 15, lMaxLen = 6 },
               new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 96, lPrec = 30, lBegPos = 17, lEndPos = 48, lMaxLen = 31 },
               new stHdrOO4Ocol { siColId = 4, szName = "RequireComment", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
               new stHdrOO4Ocol { siColId = 5, szName = "OrderIdx", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
               new stHdrOO4Ocol { siColId = 6, szName = "RequiredLineComment", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
            };

            // Composite primary key on Scheme then Grade: (7 + 2) + (6 + 2) = 17.
            SITEM_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "SITEM", siIdxId = 1, szName = "SITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 17, siColIdxId = new short[] {1,2} },
            };

            // Record size is RequiredLineComment's end plus 2: 78 + 2 = 80. The single index sits
            // at position 0, matching siPrimaryIdx.
            SITEM_tab = new stHdrOO4Otbl { szTableName = "SITEM", siNumCol = 6, lRecSize = 80, lBufSize = 98, pColumn = SITEM_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = SITEM_idx };
        }
    }
}
