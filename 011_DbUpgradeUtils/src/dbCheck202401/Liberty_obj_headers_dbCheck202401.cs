/*
 * Describes six fixed-layout tables as in-memory schema objects. Each class fills a column list,
 * then an index list, then a table record in its constructor, and hands that table record out
 * through GetTableDefn. Column entries give each field a 1-based id, a name, a type code, a
 * precision and a byte span inside one record. Index entries point back at columns by that id. The
 * table record holds the same two list objects the class exposes, and since no count, offset or
 * size is derived from another, they have to be edited together whenever a column is added,
 * removed or resized.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// Schema for PRODUCT: 25 columns and one unique primary index on column 1, with a 585-byte
    /// record.
    /// </summary>
    public class PRODUCT
    {
        /// <summary>
        /// Column list in record order. siColId runs 1 to 25 with no gaps, and index entries name
        /// columns by these ids, so id 1 is list position 0.
        /// </summary>
        public List<stHdrOO4Ocol> PRODUCT_col { get; set; }
        /// <summary>
        /// Index list. The zero-based position of the primary index in this list is what the table
        /// record stores in siPrimaryIdx.
        /// </summary>
        public List<stHdrOO4Oindex> PRODUCT_idx { get; set; }

        /// <summary>
        /// Holds references to the very List objects in PRODUCT_col and PRODUCT_idx, so adding to
        /// those lists shows up here, but assigning a new list to either property afterwards leaves
        /// this record on the old one.
        /// </summary>
        public stHdrOO4Otbl PRODUCT_tab { get; set; }

        /// <summary>
        /// Returns whatever PRODUCT_tab currently holds: the record built by the constructor,
        /// unless a caller has since replaced it through the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Nothing is recomputed on read, so edits made through the column or index properties
            // are not checked against siNumCol, siNumIdx or lRecSize.
            return PRODUCT_tab;
        }

        /// <summary>
        /// Order matters here: columns, then indexes, then the table record. The record reads both
        /// properties, so building it first would leave pColumn and pIndex null.
        /// </summary>
        public PRODUCT()
        {

            // Entries must stay in byte order, since each lBegPos is placed just past the previous
            // entry's lEndPos.
            PRODUCT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Every column in this file keeps lEndPos = lBegPos + lMaxLen, and the next
                    // column starts at lEndPos + 2. lMaxLen is 8 for type codes 2 and 12 whatever
                    // lPrec says, and lPrec + 1 for codes 1 and 96. Here Product spans 0 to 8 and
                    // PrdType starts at 10. Further down, PrdCat (code 96, lPrec 6) runs 20 + 7 =
                    // 27, and Description (code 1, lPrec 50) runs 29 + 51 = 80.
                    siColId = 1,
                    szName = "Product",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "PrdType",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "PrdCat",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 20,
                    lEndPos = 27,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Description",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 29,
                    lEndPos = 80,
                    lMaxLen = 51
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "ProductCode",
                    siType = 1,
                    lPrec = 20,
                    lBegPos = 82,
                    lEndPos = 103,
                    lMaxLen = 21
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "CanOrder",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 105,
                    lEndPos = 113,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 115,
                    lEndPos = 123,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Manufacturer",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 125,
                    lEndPos = 176,
                    lMaxLen = 51
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "UPCCode",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 178,
                    lEndPos = 209,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Unit",
                    siType = 1,
                    lPrec = 10,
                    lBegPos = 211,
                    lEndPos = 222,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "ItemsPerUnit",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 224,
                    lEndPos = 232,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "ItemsPerDesc",
                    siType = 1,
                    lPrec = 10,
                    lBegPos = 234,
                    lEndPos = 245,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "WeightPerUnit",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 247,
                    lEndPos = 255,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "WeightUnit",
                    siType = 1,
                    lPrec = 10,
                    lBegPos = 257,
                    lEndPos = 268,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "CostPerUnit",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 270,
                    lEndPos = 278,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "CostMethod",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 280,
                    lEndPos = 288,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "AverageCost",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 290,
                    lEndPos = 298,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 18,
                    szName = "IsDividable",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 300,
                    lEndPos = 308,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 19,
                    szName = "LeadTime",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 310,
                    lEndPos = 318,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 20,
                    szName = "LeadUnit",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 320,
                    lEndPos = 328,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 21,
                    szName = "InvOType",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 330,
                    lEndPos = 337,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 22,
                    szName = "TrackExpiryDate",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 339,
                    lEndPos = 347,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 23,
                    szName = "Vendor",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 349,
                    lEndPos = 357,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 24,
                    szName = "Comment",
                    siType = 1,
                    lPrec = 200,
                    lBegPos = 359,
                    lEndPos = 560,
                    lMaxLen = 201
                },
                new stHdrOO4Ocol
                {
                    siColId = 25,
                    szName = "PrintCode",
                    siType = 1,
                    lPrec = 20,
                    lBegPos = 562,
                    lEndPos = 583,
                    lMaxLen = 21
                }
            };

            // Built in a local list and assigned afterwards. lKeyLen in this file is the key
            // column's lMaxLen plus the 2-byte gap: column 1 here has lMaxLen 8, so lKeyLen is 10.
            List<stHdrOO4Oindex> PRODUCT_indx = new List<stHdrOO4Oindex>();
            // siFldsInKey 1 matches the single id in siColIdxId. It is marked both primary and
            // unique, and it is the only index on PRODUCT.
            PRODUCT_indx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PRODUCT",
                siIdxId = 1,
                szName = "PRODUCT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]
                {
                    1
                }
            });
            // Has to be assigned before the table record below, because that record takes this
            // property's value at construction.
            PRODUCT_idx = PRODUCT_indx;

            // siNumCol 25 and siNumIdx 1 restate the list counts without checking them. lRecSize
            // is the last column's end plus the gap: PrintCode ends at 583, so 583 + 2 = 585.
            // lBufSize is not derived from the columns here. siPrimaryIdx 0 is PRODUCT_PRIMARY's
            // list position.
            PRODUCT_tab = new stHdrOO4Otbl
            {
                szTableName = "PRODUCT",
                siNumCol = 25,
                lRecSize = 585,
                lBufSize = 678,
                pColumn = PRODUCT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PRODUCT_idx
            };
        }
    }

    /// <summary>
    /// Schema for PROLIST: 13 columns and four single-column indexes. The 4001-byte Note column
    /// takes most of the 4161-byte record.
    /// </summary>
    public class PROLIST
    {
        /// <summary>
        /// siColId runs 1 to 13. The four indexes below refer to ids 12, 2, 13 and 1.
        /// </summary>
        public List<stHdrOO4Ocol> PROLIST_col { get; set; }
        /// <summary>
        /// Holds four entries, and the primary one is last, so siPrimaryIdx is 3 rather than 0.
        /// </summary>
        public List<stHdrOO4Oindex> PROLIST_idx { get; set; }

        public stHdrOO4Otbl PROLIST_tab { get; set; }

        /// <summary>
        /// Returns the record set up in the constructor, or whatever a caller later put into
        /// PROLIST_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PROLIST_tab;
        }

        /// <summary>
        /// Same build order as PRODUCT: columns, indexes, then the table record that reads both.
        /// </summary>
        public PROLIST()
        {

            PROLIST_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Code-96 columns use the same lPrec + 1 width as code 1. Problem (lPrec 7) is
                    // 8 bytes, 20 to 28. Site (lPrec 3) is 4 bytes, 103 to 107. Note (lPrec 4000)
                    // runs 109 to 4110. AppDate, code 12, takes 8 bytes like the code-2 columns.
                    siColId = 1,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Complaint",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Problem",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Desc",
                    siType = 96,
                    lPrec = 50,
                    lBegPos = 30,
                    lEndPos = 81,
                    lMaxLen = 51
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 83,
                    lEndPos = 91,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Area",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 93,
                    lEndPos = 101,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Site",
                    siType = 96,
                    lPrec = 3,
                    lBegPos = 103,
                    lEndPos = 107,
                    lMaxLen = 4
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Note",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 109,
                    lEndPos = 4110,
                    lMaxLen = 4001
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "AppUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4112,
                    lEndPos = 4120,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "AppDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 4122,
                    lEndPos = 4130,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "Status",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 4132,
                    lEndPos = 4139,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4141,
                    lEndPos = 4149,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4151,
                    lEndPos = 4159,
                    lMaxLen = 8
                }
            };

            // Indexes are added in alphabetical order of szName, and siIdxId numbers them 1 to 4
            // in that same order. That is why PROLIST_PRIMARY comes after the three secondary
            // indexes.
            List<stHdrOO4Oindex> PROLIST_indx = new List<stHdrOO4Oindex>();
            // Secondary index over column 12, Audit, marked neither primary nor unique. siColIdxId
            // holds siColId values, so 12 is list position 11.
            PROLIST_indx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PROLIST",
                siIdxId = 1,
                szName = "PROLIST_AUDIT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]
                {
                    12
                }
            });
            // Over column 2, Complaint. lKeyLen 10 is its 8 bytes plus the 2-byte gap.
            PROLIST_indx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PROLIST",
                siIdxId = 2,
                szName = "PROLIST_COMPLAINT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]
                {
                    2
                }
            });
            // Over column 13, Patient, the last column in the record. Its span is 4151 to 4159,
            // and its key length is again 8 + 2.
            PROLIST_indx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PROLIST",
                siIdxId = 3,
                szName = "PROLIST_PATIENTKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]
                {
                    13
                }
            });
            // The only entry flagged primary and unique, over column 1 (Id). Its siIdxId is 4,
            // while its list position is 3.
            PROLIST_indx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PROLIST",
                siIdxId = 4,
                szName = "PROLIST_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]
                {
                    1
                }
            });
            // Must precede the table record, which takes this property's list as pIndex.
            PROLIST_idx = PROLIST_indx;

            // siPrimaryIdx 3 is one less than PROLIST_PRIMARY's siIdxId of 4; each table in this
            // file keeps that off-by-one between the two numberings. lRecSize 4161 is Patient's
            // end at 4159 plus 2, and siNumIdx 4 matches the four entries added above.
            PROLIST_tab = new stHdrOO4Otbl
            {
                szTableName = "PROLIST",
                siNumCol = 13,
                lRecSize = 4161,
                lBufSize = 4202,
                pColumn = PROLIST_col,
                siNumIdx = 4,
                siPrimaryIdx = 3,
                pIndex = PROLIST_idx
            };
        }
    }

    /// <summary>
    /// Schema for PROLISTH: the PROLIST columns, in the same order and with the same types and
    /// lengths, plus a ProListH column inserted first. That shifts every later offset by 10 and the
    /// record size from 4161 to 4171.
    /// </summary>
    public class PROLISTH
    {
        /// <summary>
        /// siColId runs 1 to 14. A field shared with PROLIST has an id one higher here than there.
        /// </summary>
        public List<stHdrOO4Ocol> PROLISTH_col { get; set; }
        /// <summary>
        /// Holds two entries, with the primary one second.
        /// </summary>
        public List<stHdrOO4Oindex> PROLISTH_idx { get; set; }

        public stHdrOO4Otbl PROLISTH_tab { get; set; }

        /// <summary>
        /// Returns the record set up in the constructor, or a replacement assigned through
        /// PROLISTH_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PROLISTH_tab;
        }

        /// <summary>
        /// Columns, then indexes, then the table record, which depends on both properties already
        /// being set.
        /// </summary>
        public PROLISTH()
        {

            PROLISTH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // ProListH (id 1) is the primary key. Id, which is column 1 and the unique
                    // primary key in PROLIST, is column 2 here. So siColIdxId values for the same
                    // field name differ between the two tables.
                    siColId = 1,
                    szName = "ProListH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Complaint",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Problem",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Desc",
                    siType = 96,
                    lPrec = 50,
                    lBegPos = 40,
                    lEndPos = 91,
                    lMaxLen = 51
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 93,
                    lEndPos = 101,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Area",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 103,
                    lEndPos = 111,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Site",
                    siType = 96,
                    lPrec = 3,
                    lBegPos = 113,
                    lEndPos = 117,
                    lMaxLen = 4
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Note",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 119,
                    lEndPos = 4120,
                    lMaxLen = 4001
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "AppUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4122,
                    lEndPos = 4130,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "AppDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 4132,
                    lEndPos = 4140,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "Status",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 4142,
                    lEndPos = 4149,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4151,
                    lEndPos = 4159,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4161,
                    lEndPos = 4169,
                    lMaxLen = 8
                }
            };

            // Alphabetical order again: PROLISTH_ID sorts before PROLISTH_PRIMARY, so the primary
            // index is second.
            List<stHdrOO4Oindex> PROLISTH_indx = new List<stHdrOO4Oindex>();
            // Over column 2, Id. Unlike in PROLIST, it is flagged non-unique and non-primary
            // (siUnique 0, siPrimary 0).
            PROLISTH_indx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PROLISTH",
                siIdxId = 1,
                szName = "PROLISTH_ID",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]
                {
                    2
                }
            });
            // Over column 1, ProListH: 8 bytes, so lKeyLen is 8 + 2 = 10.
            PROLISTH_indx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PROLISTH",
                siIdxId = 2,
                szName = "PROLISTH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]
                {
                    1
                }
            });
            // Assigned before the table record is built, for the same reason as in the other
            // classes.
            PROLISTH_idx = PROLISTH_indx;

            // siPrimaryIdx 1 selects the second list entry, PROLISTH_PRIMARY. lRecSize 4171 is
            // Patient's end at 4169 plus 2. siNumCol 14 is PROLIST's 13 plus the added key column.
            PROLISTH_tab = new stHdrOO4Otbl
            {
                szTableName = "PROLISTH",
                siNumCol = 14,
                lRecSize = 4171,
                lBufSize = 4218,
                pColumn = PROLISTH_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PROLISTH_idx
            };
        }
    }

    /// <summary>
    /// Schema for PROPCID2: a table with a single column, which is also its whole primary key.
    /// </summary>
    public class PROPCID2
    {
        /// <summary>
        /// One entry, ChartId, id 1.
        /// </summary>
        public List<stHdrOO4Ocol> PROPCID2_col { get; set; }
        /// <summary>
        /// One entry, the primary index, at position 0.
        /// </summary>
        public List<stHdrOO4Oindex> PROPCID2_idx { get; set; }

        public stHdrOO4Otbl PROPCID2_tab { get; set; }

        /// <summary>
        /// Returns the record set up in the constructor, or a later replacement assigned to
        /// PROPCID2_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PROPCID2_tab;
        }

        /// <summary>
        /// Same columns-indexes-table order as the other classes.
        /// </summary>
        public PROPCID2()
        {

            PROPCID2_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Code 96 with lPrec 10 gives lMaxLen 11 and the span 0 to 11, the same lPrec
                    // + 1 width as the other code-96 columns.
                    siColId = 1,
                    szName = "ChartId",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 11,
                    lMaxLen = 11
                }
            };

            // The key column is 11 bytes, so lKeyLen is 11 + 2 = 13, not the 10 used for the
            // 8-byte keys elsewhere.
            List<stHdrOO4Oindex> PROPCID2_indx = new List<stHdrOO4Oindex>();
            // Primary and unique over column 1, the only column.
            PROPCID2_indx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PROPCID2",
                siIdxId = 1,
                szName = "PROPCID2_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 13,
                siColIdxId = new short[]
                {
                    1
                }
            });
            // Set before the table record, which reads it for pIndex.
            PROPCID2_idx = PROPCID2_indx;

            // lRecSize 13 is ChartId's end at 11 plus 2, and it equals lKeyLen because the key
            // spans the entire record. lBufSize here is one byte more than lRecSize.
            PROPCID2_tab = new stHdrOO4Otbl
            {
                szTableName = "PROPCID2",
                siNumCol = 1,
                lRecSize = 13,
                lBufSize = 14,
                pColumn = PROPCID2_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROPCID2_idx
            };
        }
    }

    /// <summary>
    /// Schema for PROSTS: a 7-byte code key followed by a description and four 8-byte columns, in
    /// an 82-byte record.
    /// </summary>
    public class PROSTS
    {
        /// <summary>
        /// siColId runs 1 to 6. The index refers only to id 1.
        /// </summary>
        public List<stHdrOO4Ocol> PROSTS_col { get; set; }
        /// <summary>
        /// One entry, the primary index, so siPrimaryIdx is 0.
        /// </summary>
        public List<stHdrOO4Oindex> PROSTS_idx { get; set; }

        public stHdrOO4Otbl PROSTS_tab { get; set; }

        /// <summary>
        /// Returns the record set up in the constructor, or a later replacement assigned to
        /// PROSTS_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PROSTS_tab;
        }

        /// <summary>
        /// Builds columns, then the index list, then the table record that reads both.
        /// </summary>
        public PROSTS()
        {

            PROSTS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Code (code 96, lPrec 6) is 7 bytes, 0 to 7. Description (lPrec 30) starts at
                    // 9 and is 31 bytes, ending at 40. The four code-2 columns then step by 10
                    // bytes each: 42, 52, 62 and 72, with Default ending at 80.
                    siColId = 1,
                    szName = "Code",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Show",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 42,
                    lEndPos = 50,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Resolved",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 52,
                    lEndPos = 60,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 62,
                    lEndPos = 70,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Default",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 72,
                    lEndPos = 80,
                    lMaxLen = 8
                }
            };

            // Key column Code has lMaxLen 7, so lKeyLen is 7 + 2 = 9.
            List<stHdrOO4Oindex> PROSTS_indx = new List<stHdrOO4Oindex>();
            // Primary and unique over column 1, Code.
            PROSTS_indx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PROSTS",
                siIdxId = 1,
                szName = "PROSTS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[]
                {
                    1
                }
            });
            // Assigned ahead of the table record, which takes this list as pIndex.
            PROSTS_idx = PROSTS_indx;

            // lRecSize 82 is Default's end at 80 plus 2, and siNumCol 6 matches the six entries
            // above. lBufSize 106 is not derived from the columns here.
            PROSTS_tab = new stHdrOO4Otbl
            {
                szTableName = "PROSTS",
                siNumCol = 6,
                lRecSize = 82,
                lBufSize = 106,
                pColumn = PROSTS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROSTS_idx
            };
        }
    }

    /// <summary>
    /// Schema for PROVINCE: three code-96 columns, keyed on the first, in a 75-byte record.
    /// </summary>
    public class PROVINCE
    {
        /// <summary>
        /// siColId runs 1 to 3. Only id 1 is indexed.
        /// </summary>
        public List<stHdrOO4Ocol> PROVINCE_col { get; set; }
        /// <summary>
        /// One entry, the primary index, at position 0.
        /// </summary>
        public List<stHdrOO4Oindex> PROVINCE_idx { get; set; }

        public stHdrOO4Otbl PROVINCE_tab { get; set; }

        /// <summary>
        /// Returns the record set up in the constructor, or a later replacement assigned to
        /// PROVINCE_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PROVINCE_tab;
        }

        /// <summary>
        /// Columns, indexes, then the table record that holds references to both lists.
        /// </summary>
        public PROVINCE()
        {

            PROVINCE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Province (lPrec 6) is 7 bytes, 0 to 7. Description and Country (lPrec 30
                    // each) are 31 bytes, at 9 to 40 and 42 to 73, each starting 2 bytes after the
                    // previous end.
                    siColId = 1,
                    szName = "Province",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Country",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 42,
                    lEndPos = 73,
                    lMaxLen = 31
                }
            };

            // Key column Province has lMaxLen 7, so lKeyLen is 7 + 2 = 9, the same as in PROSTS.
            List<stHdrOO4Oindex> PROVINCE_indx = new List<stHdrOO4Oindex>();
            // Primary and unique over column 1. siFldsInKey 1 matches the one id in siColIdxId.
            PROVINCE_indx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PROVINCE",
                siIdxId = 1,
                szName = "PROVINCE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[]
                {
                    1
                }
            });
            // Must be assigned before the table record, which reads this property for pIndex.
            PROVINCE_idx = PROVINCE_indx;

            // lRecSize 75 is Country's end at 73 plus 2. siNumCol 3 and siNumIdx 1 match the lists
            // above, and siPrimaryIdx 0 selects PROVINCE_PRIMARY.
            PROVINCE_tab = new stHdrOO4Otbl
            {
                szTableName = "PROVINCE",
                siNumCol = 3,
                lRecSize = 75,
                lBufSize = 82,
                pColumn = PROVINCE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROVINCE_idx
            };
        }
    }
}
