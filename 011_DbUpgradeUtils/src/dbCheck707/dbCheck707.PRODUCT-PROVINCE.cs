/*
 * Builds fixed, in-memory layout descriptions for six tables (PRODUCT, PROLIST, PROLISTH,
 * PROPCID2, PROSTS and PROVINCE) out of the shared stHdrOO4Ocol, stHdrOO4Oindex and stHdrOO4Otbl
 * types. Each class does all its work in its constructor: it fills a column list, then an index
 * list, then a table record that points at both lists, and GetTableDefn hands back that record.
 * The classes share no state, and each instance builds its own lists. Within every table the
 * column offsets, record size and key lengths follow one arithmetic chain, so editing a column
 * means recomputing everything after it.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection.Emit;

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// Layout for PRODUCT: 25 columns, an lRecSize of 585 and a single unique primary index on the
    /// first column.
    /// </summary>
    public class PRODUCT
    {
        /// <summary>
        /// Column descriptors in siColId order. The constructor stores this same list instance as
        /// pColumn of PRODUCT_tab, so edits to the list's entries show through the table record.
        /// Assigning a new list to this property afterwards does not change pColumn.
        /// </summary>
        public List<stHdrOO4Ocol> PRODUCT_col { get; set; }
        /// <summary>
        /// Index descriptors, shared by reference as pIndex of PRODUCT_tab in the same way as the
        /// column list.
        /// </summary>
        public List<stHdrOO4Oindex> PRODUCT_idx { get; set; }
        public stHdrOO4Otbl PRODUCT_tab { get; set; }

        /// <summary>
        /// Returns whatever PRODUCT_tab currently holds. That is the record set at the end of the
        /// constructor unless a caller has reassigned the property since.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return this.PRODUCT_tab; }

        /// <summary>
        /// Order matters here: the column and index lists must exist before the table record is
        /// built, because the record captures them as pColumn and pIndex.
        /// </summary>
        public PRODUCT()
        {
            // Offsets chain from column to column: lEndPos is lBegPos plus lMaxLen, and the next
            // lBegPos is that lEndPos plus 2. For example, Product spans 0 to 8, PrdType starts at
            // 10, and Description starts at 29 with lMaxLen 51, ending at 80. Columns with siType
            // 1 or 96 have lMaxLen one more than lPrec. Columns with siType 2 have lMaxLen 8
            // whatever their lPrec, even 0.
            this.PRODUCT_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol() { siColId = 1, szName = "Product", siType = 2, lPrec = 10, lBegPos =   0, lEndPos =   8, lMaxLen =   8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "PrdType", siType = 2, lPrec = 10, lBegPos =  10, lEndPos =  18, lMaxLen =   8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "PrdCat", siType = 96, lPrec = 6, lBegPos =  20, lEndPos =  27, lMaxLen =   7 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Description", siType = 1, lPrec = 50, lBegPos =  29, lEndPos =  80, lMaxLen =  51 },
                new stHdrOO4Ocol() { siColId = 5, szName = "ProductCode", siType = 1, lPrec = 20, lBegPos =  82, lEndPos = 103, lMaxLen =  21 },
                new stHdrOO4Ocol() { siColId = 6, szName = "CanOrder", siType = 2, lPrec = 5, lBegPos = 105, lEndPos = 113, lMaxLen =   8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 115, lEndPos = 123, lMaxLen =   8 },
                new stHdrOO4Ocol() { siColId = 8, szName = "Manufacturer", siType = 1, lPrec = 50, lBegPos = 125, lEndPos = 176, lMaxLen =  51 },
                new stHdrOO4Ocol() { siColId = 9, szName = "UPCCode", siType = 1, lPrec = 30, lBegPos = 178, lEndPos = 209, lMaxLen =  31 },
                new stHdrOO4Ocol() { siColId = 10, szName = "Unit", siType = 1, lPrec = 10, lBegPos = 211, lEndPos = 222, lMaxLen =  11 },
                new stHdrOO4Ocol() { siColId = 11, szName = "ItemsPerUnit", siType = 2, lPrec = 5, lBegPos = 224, lEndPos = 232, lMaxLen =   8 },
                new stHdrOO4Ocol() { siColId = 12, szName = "ItemsPerDesc", siType = 1, lPrec = 10, lBegPos = 234, lEndPos = 245, lMaxLen =  11 },
                new stHdrOO4Ocol() { siColId = 13, szName = "WeightPerUnit", siType = 2, lPrec = 0, lBegPos = 247, lEndPos = 255, lMaxLen =   8 },
                new stHdrOO4Ocol() { siColId = 14, szName = "WeightUnit", siType = 1, lPrec = 10, lBegPos = 257, lEndPos = 268, lMaxLen =  11 },
                new stHdrOO4Ocol() { siColId = 15, szName = "CostPerUnit", siType = 2, lPrec = 0, lBegPos = 270, lEndPos = 278, lMaxLen =   8 },
                new stHdrOO4Ocol() { siColId = 16, szName = "CostMethod", siType = 2, lPrec = 5, lBegPos = 280, lEndPos = 288, lMaxLen =   8 },
                new stHdrOO4Ocol() { siColId = 17, szName = "AverageCost", siType = 2, lPrec = 0, lBegPos = 290, lEndPos = 298, lMaxLen =   8 },
                new stHdrOO4Ocol() { siColId = 18, szName = "IsDividable", siType = 2, lPrec = 5, lBegPos = 300, lEndPos = 308, lMaxLen =   8 },
                new stHdrOO4Ocol() { siColId = 19, szName = "LeadTime", siType = 2, lPrec = 5, lBegPos = 310, lEndPos = 318, lMaxLen =   8 },
                new stHdrOO4Ocol() { siColId = 20, szName = "LeadUnit", siType = 2, lPrec = 5, lBegPos = 320, lEndPos = 328, lMaxLen =   8 },
                new stHdrOO4Ocol() { siColId = 21, szName = "InvOType", siType = 96, lPrec = 6, lBegPos = 330, lEndPos = 337, lMaxLen =   7 },
                new stHdrOO4Ocol() { siColId = 22, szName = "TrackExpiryDate", siType = 2, lPrec = 5, lBegPos = 339, lEndPos = 347, lMaxLen =   8 },
                new stHdrOO4Ocol() { siColId = 23, szName = "Vendor", siType = 2, lPrec = 10, lBegPos = 349, lEndPos = 357, lMaxLen =   8 },
                new stHdrOO4Ocol() { siColId = 24, szName = "Comment", siType = 1, lPrec = 200, lBegPos = 359, lEndPos = 560, lMaxLen = 201 },
                new stHdrOO4Ocol() { siColId = 25, szName = "PrintCode", siType = 1, lPrec = 20, lBegPos = 562, lEndPos = 583, lMaxLen =  21 }
            };
            // Each index names its table and lists its key columns in siColIdxId by their 1-based
            // siColId, not by list position.
            List<stHdrOO4Oindex> idxs_PRODUCT = new List<stHdrOO4Oindex>();
            // lKeyLen is the key column's lMaxLen plus 2: Product has lMaxLen 8, giving 10.
            idxs_PRODUCT.Add(new stHdrOO4Oindex() { szTableName = "PRODUCT", siIdxId = 1, szName = "PRODUCT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            this.PRODUCT_idx = idxs_PRODUCT;
            // siNumCol and siNumIdx equal the list counts (25 and 1), and siPrimaryIdx is the
            // zero-based position of the primary index within pIndex. lRecSize is the last
            // column's lEndPos plus 2, here 583 + 2 = 585.
            this.PRODUCT_tab = new stHdrOO4Otbl { szTableName = "PRODUCT", siNumCol = 25, lRecSize = 585, lBufSize = 678, pColumn = PRODUCT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PRODUCT_idx };
        }
    }
    /// <summary>
    /// Layout for PROLIST: 13 columns, one primary index and three non-unique single-column
    /// indexes.
    /// </summary>
    public class PROLIST
    {
        public List<stHdrOO4Ocol> PROLIST_col { get; set; }
        public List<stHdrOO4Oindex> PROLIST_idx { get; set; }
        public stHdrOO4Otbl PROLIST_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return this.PROLIST_tab; }

        public PROLIST()
        {
            // Same offset chain as PRODUCT. The Note column, with lPrec 4000 and lMaxLen 4001,
            // pushes every later column past 4100, so AppUser starts at 4110 + 2 = 4112. AppDate
            // is the only siType 12 column and, like the siType 2 columns, gets lMaxLen 8.
            this.PROLIST_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol() { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos =   0, lEndPos =   8, lMaxLen =   8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Complaint", siType = 2, lPrec = 10, lBegPos =  10, lEndPos =  18, lMaxLen =   8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Problem", siType = 96, lPrec = 7, lBegPos =  20, lEndPos =  28, lMaxLen =   8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Desc", siType = 96, lPrec = 50, lBegPos =  30, lEndPos =  81, lMaxLen =  51 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Deleted", siType = 2, lPrec = 5, lBegPos =  83, lEndPos =  91, lMaxLen =   8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "Area", siType = 2, lPrec = 5, lBegPos =  93, lEndPos = 101, lMaxLen =   8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "Site", siType = 96, lPrec = 3, lBegPos = 103, lEndPos = 107, lMaxLen =   4 },
                new stHdrOO4Ocol() { siColId = 8, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 109, lEndPos = 4110, lMaxLen = 4001 },
                new stHdrOO4Ocol() { siColId = 9, szName = "AppUser", siType = 2, lPrec = 10, lBegPos = 4112, lEndPos = 4120, lMaxLen =   8 },
                new stHdrOO4Ocol() { siColId = 10, szName = "AppDate", siType = 12, lPrec = 1, lBegPos = 4122, lEndPos = 4130, lMaxLen =   8 },
                new stHdrOO4Ocol() { siColId = 11, szName = "Status", siType = 96, lPrec = 6, lBegPos = 4132, lEndPos = 4139, lMaxLen =   7 },
                new stHdrOO4Ocol() { siColId = 12, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4141, lEndPos = 4149, lMaxLen =   8 },
                new stHdrOO4Ocol() { siColId = 13, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 4151, lEndPos = 4159, lMaxLen =   8 }
            };
            List<stHdrOO4Oindex> idxs_PROLIST = new List<stHdrOO4Oindex>();
            // The first three indexes (on siColId 12, 2 and 13) have siPrimary and siUnique 0.
            // Each key column has lMaxLen 8, so each lKeyLen is 10.
            idxs_PROLIST.Add(new stHdrOO4Oindex() { szTableName = "PROLIST", siIdxId = 1, szName = "PROLIST_AUDIT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 12 } });
            idxs_PROLIST.Add(new stHdrOO4Oindex() { szTableName = "PROLIST", siIdxId = 2, szName = "PROLIST_COMPLAINT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            idxs_PROLIST.Add(new stHdrOO4Oindex() { szTableName = "PROLIST", siIdxId = 3, szName = "PROLIST_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 13 } });
            // This is the fourth Add, which is why siPrimaryIdx below is 3. Reordering these calls
            // means changing siPrimaryIdx to match.
            idxs_PROLIST.Add(new stHdrOO4Oindex() { szTableName = "PROLIST", siIdxId = 4, szName = "PROLIST_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            this.PROLIST_idx = idxs_PROLIST;
            // lRecSize 4161 is Patient's lEndPos 4159 plus 2. siNumIdx 4 matches the four Add
            // calls.
            this.PROLIST_tab = new stHdrOO4Otbl { szTableName = "PROLIST", siNumCol = 13, lRecSize = 4161, lBufSize = 4202, pColumn = PROLIST_col, siNumIdx = 4, siPrimaryIdx = 3, pIndex = PROLIST_idx };
        }
    }
    /// <summary>
    /// Layout for PROLISTH: the PROLIST columns with a ProListH column inserted in front, which
    /// becomes the primary key.
    /// </summary>
    public class PROLISTH
    {
        public List<stHdrOO4Ocol> PROLISTH_col { get; set; }
        public List<stHdrOO4Oindex> PROLISTH_idx { get; set; }
        public stHdrOO4Otbl PROLISTH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return this.PROLISTH_tab; }

        public PROLISTH()
        {
            // Putting ProListH first shifts every later column by 10. For example, Id moves from 0
            // in PROLIST to 10 here, and Patient moves from 4151 to 4161. Every siColId is also
            // one higher than in PROLIST.
            this.PROLISTH_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol() { siColId = 1, szName = "ProListH", siType = 2, lPrec = 10, lBegPos =   0, lEndPos =   8, lMaxLen =   8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos =  10, lEndPos =  18, lMaxLen =   8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Complaint", siType = 2, lPrec = 10, lBegPos =  20, lEndPos =  28, lMaxLen =   8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Problem", siType = 96, lPrec = 7, lBegPos =  30, lEndPos =  38, lMaxLen =   8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Desc", siType = 96, lPrec = 50, lBegPos =  40, lEndPos =  91, lMaxLen =  51 },
                new stHdrOO4Ocol() { siColId = 6, szName = "Deleted", siType = 2, lPrec = 5, lBegPos =  93, lEndPos = 101, lMaxLen =   8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "Area", siType = 2, lPrec = 5, lBegPos = 103, lEndPos = 111, lMaxLen =   8 },
                new stHdrOO4Ocol() { siColId = 8, szName = "Site", siType = 96, lPrec = 3, lBegPos = 113, lEndPos = 117, lMaxLen =   4 },
                new stHdrOO4Ocol() { siColId = 9, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 119, lEndPos = 4120, lMaxLen = 4001 },
                new stHdrOO4Ocol() { siColId = 10, szName = "AppUser", siType = 2, lPrec = 10, lBegPos = 4122, lEndPos = 4130, lMaxLen =   8 },
                new stHdrOO4Ocol() { siColId = 11, szName = "AppDate", siType = 12, lPrec = 1, lBegPos = 4132, lEndPos = 4140, lMaxLen =   8 },
                new stHdrOO4Ocol() { siColId = 12, szName = "Status", siType = 96, lPrec = 6, lBegPos = 4142, lEndPos = 4149, lMaxLen =   7 },
                new stHdrOO4Ocol() { siColId = 13, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4151, lEndPos = 4159, lMaxLen =   8 },
                new stHdrOO4Ocol() { siColId = 14, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 4161, lEndPos = 4169, lMaxLen =   8 }
            };
            List<stHdrOO4Oindex> idxs_PROLISTH = new List<stHdrOO4Oindex>();
            // Non-unique index on Id, which is siColId 2 here rather than 1 as in PROLIST.
            idxs_PROLISTH.Add(new stHdrOO4Oindex() { szTableName = "PROLISTH", siIdxId = 1, szName = "PROLISTH_ID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            // Second entry in the list, so siPrimaryIdx below is 1.
            idxs_PROLISTH.Add(new stHdrOO4Oindex() { szTableName = "PROLISTH", siIdxId = 2, szName = "PROLISTH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            this.PROLISTH_idx = idxs_PROLISTH;
            // lRecSize 4171 is Patient's lEndPos 4169 plus 2, and siNumCol 14 is one more than
            // PROLIST's because of the added column.
            this.PROLISTH_tab = new stHdrOO4Otbl { szTableName = "PROLISTH", siNumCol = 14, lRecSize = 4171, lBufSize = 4218, pColumn = PROLISTH_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = PROLISTH_idx };
        }
    }
    /// <summary>
    /// Layout for PROPCID2, a one-column table whose only column also forms the whole primary key.
    /// </summary>
    public class PROPCID2
    {
        public List<stHdrOO4Ocol> PROPCID2_col { get; set; }
        public List<stHdrOO4Oindex> PROPCID2_idx { get; set; }
        public stHdrOO4Otbl PROPCID2_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return this.PROPCID2_tab; }

        public PROPCID2()
        {
            // ChartId has lPrec 10, so lMaxLen is 11 and lEndPos is 0 + 11 = 11.
            this.PROPCID2_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol() { siColId = 1, szName = "ChartId", siType = 96, lPrec = 10, lBegPos =   0, lEndPos =  11, lMaxLen =  11 }
            };
            List<stHdrOO4Oindex> idxs_PROPCID2 = new List<stHdrOO4Oindex>();
            // lKeyLen follows the lMaxLen-plus-2 rule: 11 + 2 = 13.
            idxs_PROPCID2.Add(new stHdrOO4Oindex() { szTableName = "PROPCID2", siIdxId = 1, szName = "PROPCID2_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] { 1 } });
            this.PROPCID2_idx = idxs_PROPCID2;
            // lRecSize 13 is ChartId's lEndPos 11 plus 2, which here equals lKeyLen because the
            // key covers the whole row.
            this.PROPCID2_tab = new stHdrOO4Otbl { szTableName = "PROPCID2", siNumCol = 1, lRecSize = 13, lBufSize = 14, pColumn = PROPCID2_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PROPCID2_idx };
        }
    }
    /// <summary>
    /// Layout for PROSTS: six columns with a unique primary index on the first column, Code.
    /// </summary>
    public class PROSTS
    {
        public List<stHdrOO4Ocol> PROSTS_col { get; set; }
        public List<stHdrOO4Oindex> PROSTS_idx { get; set; }
        public stHdrOO4Otbl PROSTS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return this.PROSTS_tab; }

        public PROSTS()
        {
            // Code, with lPrec 6, gets lMaxLen 7 and ends at 7, so Description starts at 9. Each
            // of the four siType 2 columns after Description takes 8, with the usual gap of 2
            // between columns.
            this.PROSTS_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol() { siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos =   0, lEndPos =   7, lMaxLen =   7 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos =   9, lEndPos =  40, lMaxLen =  31 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Show", siType = 2, lPrec = 5, lBegPos =  42, lEndPos =  50, lMaxLen =   8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Resolved", siType = 2, lPrec = 5, lBegPos =  52, lEndPos =  60, lMaxLen =   8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos =  62, lEndPos =  70, lMaxLen =   8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "Default", siType = 2, lPrec = 5, lBegPos =  72, lEndPos =  80, lMaxLen =   8 }
            };
            List<stHdrOO4Oindex> idxs_PROSTS = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is Code's lMaxLen 7 plus 2.
            idxs_PROSTS.Add(new stHdrOO4Oindex() { szTableName = "PROSTS", siIdxId = 1, szName = "PROSTS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });
            this.PROSTS_idx = idxs_PROSTS;
            // lRecSize 82 is the last column's lEndPos 80 plus 2, and siNumCol 6 matches the list.
            this.PROSTS_tab = new stHdrOO4Otbl { szTableName = "PROSTS", siNumCol = 6, lRecSize = 82, lBufSize = 106, pColumn = PROSTS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PROSTS_idx };
        }
    }
    /// <summary>
    /// Layout for PROVINCE: three siType 96 columns with a unique primary index on the first
    /// column.
    /// </summary>
    public class PROVINCE
    {
        public List<stHdrOO4Ocol> PROVINCE_col { get; set; }
        public List<stHdrOO4Oindex> PROVINCE_idx { get; set; }
        public stHdrOO4Otbl PROVINCE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return this.PROVINCE_tab; }

        public PROVINCE()
        {
            // Province has lPrec 6 and lMaxLen 7, ending at 7. Description and Country each have
            // lPrec 30 and lMaxLen 31, so Description spans 9 to 40 and Country spans 42 to 73.
            this.PROVINCE_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol() { siColId = 1, szName = "Province", siType = 96, lPrec = 6, lBegPos =   0, lEndPos =   7, lMaxLen =   7 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos =   9, lEndPos =  40, lMaxLen =  31 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Country", siType = 96, lPrec = 30, lBegPos =  42, lEndPos =  73, lMaxLen =  31 }
            };
            List<stHdrOO4Oindex> idxs_PROVINCE = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is Province's lMaxLen 7 plus 2, the same as PROSTS whose key column has
            // the same width.
            idxs_PROVINCE.Add(new stHdrOO4Oindex() { szTableName = "PROVINCE", siIdxId = 1, szName = "PROVINCE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });
            this.PROVINCE_idx = idxs_PROVINCE;
            // lRecSize 75 is Country's lEndPos 73 plus 2. siPrimaryIdx 0 points at the only index
            // in the list.
            this.PROVINCE_tab = new stHdrOO4Otbl { szTableName = "PROVINCE", siNumCol = 3, lRecSize = 75, lBufSize = 82, pColumn = PROVINCE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PROVINCE_idx };
        }
    }
}
