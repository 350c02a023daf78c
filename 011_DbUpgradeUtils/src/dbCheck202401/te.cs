/*
 * Holds fixed schema descriptions for eight tables, one class per table, built as stHdrOO4Ocol,
 * stHdrOO4Oindex and stHdrOO4Otbl records. Each constructor fills the column list, then the index
 * list, then a table record that takes both lists as pColumn and pIndex, so the lists must exist
 * first. GetTableDefn hands that table record to callers; nothing is computed on the call. In
 * every class, each column's lEndPos is lBegPos plus lMaxLen, the next column starts two bytes
 * later, and lRecSize is the last lEndPos plus 2.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck202401
{

    /// <summary>
    /// Describes CUSTRPT as 15 columns and one primary index. As a worked layout, column 2 starts
    /// at 10 with lMaxLen 31 (lPrec 30 plus 1), so it ends at 41 and column 3 begins at 43. Column
    /// 15 ends at 4887, giving lRecSize 4889. The columns with siType 2 all take 8 bytes, whatever
    /// their lPrec. Both columns here with siType 1 or 96 that are not 2 take lPrec plus 1 bytes.
    /// CONTENT, with siType 113, takes 484 bytes although its lPrec is 1.
    /// </summary>
    public class CUSTRPT
    {
        // OO4O Table Collection Variable
        public List<stHdrOO4Ocol> CUSTRPT_col { get; set; }
        /// <summary>
        /// Filled in the constructor with the single primary index, so code that walks pIndex sees
        /// one entry.
        /// </summary>
        public List<stHdrOO4Oindex> CUSTRPT_idx { get; set; }
        /// <summary>
        /// Set last in the constructor; siNumCol and siNumIdx in it are literals that match the
        /// list counts, 15 and 1, and must be kept in step by hand when a column or index is added.
        /// </summary>
        public stHdrOO4Otbl CUSTRPT_tab { get; set; }

        /// <summary>
        /// Returns whatever CUSTRPT_tab holds at the time of the call; because the property has a
        /// public setter, a later assignment changes what this returns.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CUSTRPT_tab;
        }

        // Class Constructor
        public CUSTRPT()
        {
            // Table Column Defn
            CUSTRPT_col = new List<stHdrOO4Ocol> { 
             new stHdrOO4Ocol { siColId = 1, szName = "CustRpt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 }
            ,new stHdrOO4Ocol { siColId = 3, szName = "FilePath", siType = 1, lPrec = 255, lBegPos = 43, lEndPos = 299, lMaxLen = 256 }
            ,new stHdrOO4Ocol { siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 301, lEndPos = 309, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 5, szName = "IsCrystal", siType = 2, lPrec = 5, lBegPos = 311, lEndPos = 319, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 6, szName = "PassUser", siType = 2, lPrec = 5, lBegPos = 321, lEndPos = 329, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 7, szName = "CONTENT", siType = 113, lPrec = 1, lBegPos = 331, lEndPos = 815, lMaxLen = 484 }
            ,new stHdrOO4Ocol { siColId = 8, szName = "Type", siType = 2, lPrec = 5, lBegPos = 817, lEndPos = 825, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 9, szName = "Order", siType = 2, lPrec = 5, lBegPos = 827, lEndPos = 835, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 10, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 837, lEndPos = 4838, lMaxLen = 4001 }
            ,new stHdrOO4Ocol { siColId = 11, szName = "CustRCat", siType = 2, lPrec = 10, lBegPos = 4840, lEndPos = 4848, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 12, szName = "PtAttachType", siType = 2, lPrec = 5, lBegPos = 4850, lEndPos = 4858, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 13, szName = "Consent", siType = 96, lPrec = 6, lBegPos = 4860, lEndPos = 4867, lMaxLen = 7 }
            ,new stHdrOO4Ocol { siColId = 14, szName = "AtTab", siType = 2, lPrec = 10, lBegPos = 4869, lEndPos = 4877, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 15, szName = "SReport", siType = 2, lPrec = 10, lBegPos = 4879, lEndPos = 4887, lMaxLen = 8 }
            };

            //Table Index Defn
            CUSTRPT_idx = new List<stHdrOO4Oindex>();
            // The key is column 1 only, which siColIdxId gives by its siColId. lKeyLen 10 is that
            // column's lMaxLen 8 plus 2. siPrimaryIdx 0 in the table record is this entry's
            // position in the list, while its own siIdxId is 1.
            CUSTRPT_idx.Add(new stHdrOO4Oindex { szTableName = "CUSTRPT", siIdxId = 1, szName = "CUSTRPT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // Table Defn
            CUSTRPT_tab = new stHdrOO4Otbl { szTableName = "CUSTRPT", siNumCol = 15, lRecSize = 4889, lBufSize = 4946, pColumn = CUSTRPT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CUSTRPT_idx };
        }
    }

    /// <summary>
    /// Describes CUSTTEXT as three columns. Text has lPrec 500, so lMaxLen is 501 and it runs from
    /// 20 to 521. That makes lRecSize 523.
    /// </summary>
    public class CUSTTEXT
    {
        // OO4O Table Collection Variable
        public List<stHdrOO4Ocol> CUSTTEXT_col { get; set; }
        /// <summary>
        /// Holds only the primary index on column 1.
        /// </summary>
        public List<stHdrOO4Oindex> CUSTTEXT_idx { get; set; }
        public stHdrOO4Otbl CUSTTEXT_tab { get; set; }

        /// <summary>
        /// Returns the table record built in the constructor, holding both lists.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CUSTTEXT_tab;
        }

        // Class Constructor
        public CUSTTEXT()
        {
            // Table Column Defn
            CUSTTEXT_col = new List<stHdrOO4Ocol> { 
             new stHdrOO4Ocol { siColId = 1, szName = "CustText", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 3, szName = "Text", siType = 1, lPrec = 500, lBegPos = 20, lEndPos = 521, lMaxLen = 501 }
            };

            //Table Index Defn
            CUSTTEXT_idx = new List<stHdrOO4Oindex>();
            // A single key column of lMaxLen 8 gives lKeyLen 10, which is 8 plus 2.
            CUSTTEXT_idx.Add(new stHdrOO4Oindex { szTableName = "CUSTTEXT", siIdxId = 1, szName = "CUSTTEXT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // Table Defn
            CUSTTEXT_tab = new stHdrOO4Otbl { szTableName = "CUSTTEXT", siNumCol = 3, lRecSize = 523, lBufSize = 530, pColumn = CUSTTEXT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CUSTTEXT_idx };
        }
    }

    /// <summary>
    /// Describes CUSTTYPE. Its Description column has siType 96 and lPrec 20, so it takes 21 bytes,
    /// from 10 to 31. The three following columns of siType 2 take 8 bytes each and end at 61,
    /// giving lRecSize 63.
    /// </summary>
    public class CUSTTYPE
    {
        // OO4O Table Collection Variable
        public List<stHdrOO4Ocol> CUSTTYPE_col { get; set; }
        public List<stHdrOO4Oindex> CUSTTYPE_idx { get; set; }
        public stHdrOO4Otbl CUSTTYPE_tab { get; set; }

        /// <summary>
        /// Returns the CUSTTYPE table record, with its five columns and one index.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CUSTTYPE_tab;
        }

        // Class Constructor
        public CUSTTYPE()
        {
            // Table Column Defn
            CUSTTYPE_col = new List<stHdrOO4Ocol> { 
             new stHdrOO4Ocol { siColId = 1, szName = "Type", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 20, lBegPos = 10, lEndPos = 31, lMaxLen = 21 }
            ,new stHdrOO4Ocol { siColId = 3, szName = "Validatefield", siType = 2, lPrec = 5, lBegPos = 33, lEndPos = 41, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 4, szName = "RequiredField", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 5, szName = "IsLocation", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8 }
            };

            //Table Index Defn
            CUSTTYPE_idx = new List<stHdrOO4Oindex>();
            // The key is column 1, Type, whose 8 bytes plus 2 give lKeyLen 10.
            CUSTTYPE_idx.Add(new stHdrOO4Oindex { szTableName = "CUSTTYPE", siIdxId = 1, szName = "CUSTTYPE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // Table Defn
            CUSTTYPE_tab = new stHdrOO4Otbl { szTableName = "CUSTTYPE", siNumCol = 5, lRecSize = 63, lBufSize = 82, pColumn = CUSTTYPE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CUSTTYPE_idx };
        }
    }

    /// <summary>
    /// CUST_QRY is the only table here with two indexes. Its columns include one with siType 113,
    /// taking 484 bytes from 73 to 557, and a CreateDate column with siType 12 in 8 bytes. The last
    /// column ends at 780, so lRecSize is 782.
    /// </summary>
    public class CUST_QRY
    {
        // OO4O Table Collection Variable
        public List<stHdrOO4Ocol> CUST_QRY_col { get; set; }
        /// <summary>
        /// Holds two entries in order, the primary index first; siPrimaryIdx 0 in the table record
        /// points at that first entry.
        /// </summary>
        public List<stHdrOO4Oindex> CUST_QRY_idx { get; set; }
        public stHdrOO4Otbl CUST_QRY_tab { get; set; }

        /// <summary>
        /// Returns the record whose siNumIdx of 2 matches the two entries added below.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CUST_QRY_tab;
        }

        // Class Constructor
        public CUST_QRY()
        {
            // Table Column Defn
            CUST_QRY_col = new List<stHdrOO4Ocol> { 
             new stHdrOO4Ocol { siColId = 1, szName = "CUST_QRY_AutoDec", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 2, szName = "CUST_QRY_Type", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 3, szName = "CUST_QRY_Description", siType = 96, lPrec = 50, lBegPos = 20, lEndPos = 71, lMaxLen = 51 }
            ,new stHdrOO4Ocol { siColId = 4, szName = "CUST_QRY_DATA", siType = 113, lPrec = 1, lBegPos = 73, lEndPos = 557, lMaxLen = 484 }
            ,new stHdrOO4Ocol { siColId = 5, szName = "CUST_QRY_Comment", siType = 1, lPrec = 200, lBegPos = 559, lEndPos = 760, lMaxLen = 201 }
            ,new stHdrOO4Ocol { siColId = 6, szName = "CreateUser", siType = 2, lPrec = 10, lBegPos = 762, lEndPos = 770, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 7, szName = "CreateDate", siType = 12, lPrec = 1, lBegPos = 772, lEndPos = 780, lMaxLen = 8 }
            };

            //Table Index Defn
            CUST_QRY_idx = new List<stHdrOO4Oindex>();
            // Unique primary key on column 1, CUST_QRY_AutoDec, with lKeyLen 10.
            CUST_QRY_idx.Add(new stHdrOO4Oindex { szTableName = "CUST_QRY", siIdxId = 1, szName = "CUST_QRY_PrimaryIndex", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // A second index on column 2 with siPrimary and siUnique both 0, so several rows may
            // share a CUST_QRY_Type value. Its lKeyLen is again 8 plus 2.
            CUST_QRY_idx.Add(new stHdrOO4Oindex { szTableName = "CUST_QRY", siIdxId = 2, szName = "CUST_QRY_Type", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });

            // Table Defn
            CUST_QRY_tab = new stHdrOO4Otbl { szTableName = "CUST_QRY", siNumCol = 7, lRecSize = 782, lBufSize = 810, pColumn = CUST_QRY_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = CUST_QRY_idx };
        }
    }

    /// <summary>
    /// Describes CVGPROC as three columns of 8 bytes each. Procedure gets its 8 bytes from siType
    /// 96 with lPrec 7, the others from siType 2.
    /// </summary>
    public class CVGPROC
    {
        // OO4O Table Collection Variable
        public List<stHdrOO4Ocol> CVGPROC_col { get; set; }
        public List<stHdrOO4Oindex> CVGPROC_idx { get; set; }
        public stHdrOO4Otbl CVGPROC_tab { get; set; }

        /// <summary>
        /// Returns the CVGPROC table record.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CVGPROC_tab;
        }

        // Class Constructor
        public CVGPROC()
        {
            // Table Column Defn
            CVGPROC_col = new List<stHdrOO4Ocol> { 
             new stHdrOO4Ocol { siColId = 1, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 2, szName = "Coverage", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 3, szName = "PolIns", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
            };

            //Table Index Defn
            CVGPROC_idx = new List<stHdrOO4Oindex>();
            // The primary key spans all three columns, 1, 2 and 3, so siFldsInKey is 3 and lKeyLen
            // is 3 × (8 + 2) = 30. That equals lRecSize, because the key covers the whole record.
            CVGPROC_idx.Add(new stHdrOO4Oindex { szTableName = "CVGPROC", siIdxId = 1, szName = "CVGPROC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 1, 2, 3 } });

            // Table Defn
            CVGPROC_tab = new stHdrOO4Otbl { szTableName = "CVGPROC", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = CVGPROC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CVGPROC_idx };
        }
    }

    /// <summary>
    /// Describes DENTX, whose two code columns use siType 96 with lPrec 7 and so take 8 bytes, the
    /// same as the siType 2 columns. Five columns ending at 48 give lRecSize 50.
    /// </summary>
    public class DENTX
    {
        // OO4O Table Collection Variable
        public List<stHdrOO4Ocol> DENTX_col { get; set; }
        public List<stHdrOO4Oindex> DENTX_idx { get; set; }
        public stHdrOO4Otbl DENTX_tab { get; set; }

        /// <summary>
        /// Returns the DENTX table record.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return DENTX_tab;
        }

        // Class Constructor
        public DENTX()
        {
            // Table Column Defn
            DENTX_col = new List<stHdrOO4Ocol> { 
             new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 2, szName = "StartDtxCode", siType = 96, lPrec = 7, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 3, szName = "EndDtxCode", siType = 96, lPrec = 7, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 4, szName = "Freq", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 5, szName = "ConsultantType", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }
            };

            //Table Index Defn
            DENTX_idx = new List<stHdrOO4Oindex>();
            // Key on column 1, Id, with lKeyLen 10.
            DENTX_idx.Add(new stHdrOO4Oindex { szTableName = "DENTX", siIdxId = 1, szName = "DENTX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // Table Defn
            DENTX_tab = new stHdrOO4Otbl { szTableName = "DENTX", siNumCol = 5, lRecSize = 50, lBufSize = 66, pColumn = DENTX_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = DENTX_idx };
        }
    }

    /// <summary>
    /// Describes DEPLIMIT as 12 columns. Limit, LimitBalance, Deduct and DeductBalance have lPrec 0
    /// but still take 8 bytes, as every siType 2 column here does. ResetDate, with siType 12, also
    /// takes 8 bytes, and the record ends at 140, so lRecSize is 142.
    /// </summary>
    public class DEPLIMIT
    {
        // OO4O Table Collection Variable
        public List<stHdrOO4Ocol> DEPLIMIT_col { get; set; }
        public List<stHdrOO4Oindex> DEPLIMIT_idx { get; set; }
        public stHdrOO4Otbl DEPLIMIT_tab { get; set; }

        /// <summary>
        /// Returns the DEPLIMIT table record.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return DEPLIMIT_tab;
        }

        // Class Constructor
        public DEPLIMIT()
        {
            // Table Column Defn
            DEPLIMIT_col = new List<stHdrOO4Ocol> { 
             new stHdrOO4Ocol { siColId = 1, szName = "PolicyId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 3, szName = "Id", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 4, szName = "Category", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7 }
            ,new stHdrOO4Ocol { siColId = 5, szName = "Limit", siType = 2, lPrec = 0, lBegPos = 39, lEndPos = 47, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 6, szName = "Description", siType = 96, lPrec = 30, lBegPos = 49, lEndPos = 80, lMaxLen = 31 }
            ,new stHdrOO4Ocol { siColId = 7, szName = "LimitBalance", siType = 2, lPrec = 0, lBegPos = 82, lEndPos = 90, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 8, szName = "Deduct", siType = 2, lPrec = 0, lBegPos = 92, lEndPos = 100, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 9, szName = "DeductBalance", siType = 2, lPrec = 0, lBegPos = 102, lEndPos = 110, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 10, szName = "ResetDate", siType = 12, lPrec = 1, lBegPos = 112, lEndPos = 120, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 11, szName = "CoverageId", siType = 2, lPrec = 10, lBegPos = 122, lEndPos = 130, lMaxLen = 8 }
            ,new stHdrOO4Ocol { siColId = 12, szName = "LimitOnPatient", siType = 2, lPrec = 5, lBegPos = 132, lEndPos = 140, lMaxLen = 8 }
            };

            //Table Index Defn
            DEPLIMIT_idx = new List<stHdrOO4Oindex>();
            // The five-part key lists siColId values 1, 2, 3, 4 and 11, so the key skips columns 5
            // to 10. lKeyLen adds lMaxLen plus 2 per key column: 10 + 10 + 10 + 9 + 10 = 49, where
            // Category contributes 7 + 2. siFldsInKey must match the array length of 5.
            DEPLIMIT_idx.Add(new stHdrOO4Oindex { szTableName = "DEPLIMIT", siIdxId = 1, szName = "DEPLIMIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 5, lKeyLen = 49, siColIdxId = new short[] { 1, 2, 3, 4, 11 } });

            // Table Defn
            DEPLIMIT_tab = new stHdrOO4Otbl { szTableName = "DEPLIMIT", siNumCol = 12, lRecSize = 142, lBufSize = 194, pColumn = DEPLIMIT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = DEPLIMIT_idx };
        }
    }

    /// <summary>
    /// Describes DEPT, whose key column Department uses siType 96 with lPrec 6, so it takes 7
    /// bytes. Description takes 51 bytes, from 9 to 60, and Inactive ends at 70, giving lRecSize
    /// 72.
    /// </summary>
    public class DEPT
    {
        // OO4O Table Collection Variable
        public List<stHdrOO4Ocol> DEPT_col { get; set; }
        public List<stHdrOO4Oindex> DEPT_idx { get; set; }
        public stHdrOO4Otbl DEPT_tab { get; set; }

        /// <summary>
        /// Returns the DEPT table record.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return DEPT_tab;
        }

        // Class Constructor
        public DEPT()
        {
            // Table Column Defn
            DEPT_col = new List<stHdrOO4Ocol> { 
             new stHdrOO4Ocol { siColId = 1, szName = "Department", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 }
            ,new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 50, lBegPos = 9, lEndPos = 60, lMaxLen = 51 }
            ,new stHdrOO4Ocol { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 }
            };

            //Table Index Defn
            DEPT_idx = new List<stHdrOO4Oindex>();
            // Shows the key length rule with a 7-byte key column: lKeyLen is 7 + 2 = 9, not the 10
            // that the 8-byte keys elsewhere give.
            DEPT_idx.Add(new stHdrOO4Oindex { szTableName = "DEPT", siIdxId = 1, szName = "DEPT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });

            // Table Defn
            DEPT_tab = new stHdrOO4Otbl { szTableName = "DEPT", siNumCol = 3, lRecSize = 72, lBufSize = 82, pColumn = DEPT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = DEPT_idx };
        }
    }

}
