/*
 * Describes the fixed layout of the PRODUCT table as plain data. The constructor builds 25 column
 * descriptors, a list holding the single primary index, and a table header that points at both
 * lists; GetTableDefn hands that header out. Nothing is read or validated here, and every offset,
 * length and count is a literal. The header's totals stay consistent only if they are edited
 * together with the lists. Constructing the object is the only step needed before GetTableDefn
 * returns a populated header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Each instance builds its own new lists and descriptor objects in the constructor, so one
    /// instance shares no lists with another unless a caller assigns one across through the public
    /// setters.
    /// </summary>
    public class PRODUCT
    {
        /// <summary>
        /// Column descriptors listed with siColId running 1 to 25 in order; the count of this list
        /// must match siNumCol in the header.
        /// </summary>
        public List<stHdrOO4Ocol> PRODUCT_col { get; set; }
        /// <summary>
        /// Index descriptors; for this table there is one, the unique primary key on column 1.
        /// </summary>
        public List<stHdrOO4Oindex> PRODUCT_idx { get; set; }
        /// <summary>
        /// Header returned by GetTableDefn; it is null until the constructor's last statement runs.
        /// Its setter is public, so a caller can replace it, and GetTableDefn then returns the
        /// replacement.
        /// </summary>
        public stHdrOO4Otbl PRODUCT_tab { get; set; }

        /// <summary>
        /// Returns whatever PRODUCT_tab holds at call time; nothing is rebuilt or recomputed here.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PRODUCT_tab;
        }

        /// <summary>
        /// The order of steps matters: the columns and the index are assigned first because the
        /// header assignment at the end reads PRODUCT_col and PRODUCT_idx, and built any earlier it
        /// would receive null lists.
        /// </summary>
        public  PRODUCT()
        {
            // Every column follows the same layout rule: lEndPos = lBegPos + lMaxLen, and the next
            // column starts two bytes after the previous lEndPos. For example, Product runs 0 + 8
            // = 8, so PrdType starts at 10; Description runs 29 + 51 = 80, and ProductCode starts
            // at 82. The siType 2 columns all have lMaxLen 8 whatever their lPrec, even 0, while
            // the siType 1 and 96 columns have lMaxLen = lPrec + 1, as in 50 + 1 = 51 for
            // Description.
            PRODUCT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Changing one column's lMaxLen shifts lBegPos and lEndPos of every later
                    // column and the header's lRecSize, so all of these must be recomputed
                    // together.
                    siColId = 1,
                    szName = "Product",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "PrdType",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "PrdCat",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 20,
                    lEndPos = 27,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Description",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 29,
                    lEndPos = 80,
                    lMaxLen = 51
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "ProductCode",
                    siType = 1,
                    lPrec = 20,
                    lBegPos = 82,
                    lEndPos = 103,
                    lMaxLen = 21
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "CanOrder",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 105,
                    lEndPos = 113,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 115,
                    lEndPos = 123,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "Manufacturer",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 125,
                    lEndPos = 176,
                    lMaxLen = 51
                },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "UPCCode",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 178,
                    lEndPos = 209,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = "Unit",
                    siType = 1,
                    lPrec = 10,
                    lBegPos = 211,
                    lEndPos = 222,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol()
                {
                    siColId = 11,
                    szName = "ItemsPerUnit",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 224,
                    lEndPos = 232,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 12,
                    szName = "ItemsPerDesc",
                    siType = 1,
                    lPrec = 10,
                    lBegPos = 234,
                    lEndPos = 245,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol()
                {
                    siColId = 13,
                    szName = "WeightPerUnit",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 247,
                    lEndPos = 255,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 14,
                    szName = "WeightUnit",
                    siType = 1,
                    lPrec = 10,
                    lBegPos = 257,
                    lEndPos = 268,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol()
                {
                    siColId = 15,
                    szName = "CostPerUnit",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 270,
                    lEndPos = 278,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 16,
                    szName = "CostMethod",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 280,
                    lEndPos = 288,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 17,
                    szName = "AverageCost",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 290,
                    lEndPos = 298,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 18,
                    szName = "IsDividable",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 300,
                    lEndPos = 308,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 19,
                    szName = "LeadTime",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 310,
                    lEndPos = 318,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 20,
                    szName = "LeadUnit",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 320,
                    lEndPos = 328,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 21,
                    szName = "InvOType",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 330,
                    lEndPos = 337,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 22,
                    szName = "TrackExpiryDate",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 339,
                    lEndPos = 347,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 23,
                    szName = "Vendor",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 349,
                    lEndPos = 357,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 24,
                    szName = "Comment",
                    siType = 1,
                    lPrec = 200,
                    lBegPos = 359,
                    lEndPos = 560,
                    lMaxLen = 201
                },
                new stHdrOO4Ocol()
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

            // A single index, unique and primary, keyed on the Product column alone.
            PRODUCT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // siColIdxId holds the key's column ids and siFldsInKey their count. lKeyLen
                    // is the key column's lMaxLen plus two, here 8 + 2 = 10 for Product.
                    szTableName = "PRODUCT",
                    siIdxId = 1,
                    szName = "PRODUCT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };

            // siNumCol and siNumIdx repeat the list counts, 25 and 1, rather than being derived
            // from them. lRecSize is the last column's end plus two, 583 + 2 = 585, which matches
            // the two-byte gap between columns. siPrimaryIdx 0 is the zero-based position of
            // PRODUCT_PRIMARY in PRODUCT_idx, while that index's siIdxId is 1.
            PRODUCT_tab = new stHdrOO4Otbl()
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
}
