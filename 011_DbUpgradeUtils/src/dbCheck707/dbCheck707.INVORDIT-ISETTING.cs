/*
 * Builds fixed schema descriptions for seven tables, one class per table, and every class has the
 * same shape. Its constructor fills a column list, then an index list, then a table record whose
 * pColumn and pIndex refer to those two lists, and GetTableDefn returns that record. Nothing is
 * read or computed at run time: every offset, length and count is a literal. The literals follow
 * one layout rule throughout: each column starts two positions after the previous one ends,
 * lEndPos is lBegPos plus lMaxLen, and lRecSize is the last lEndPos plus 2. Where siColIdxId holds
 * ids from the column list, lKeyLen is the sum of lMaxLen plus 2 over those columns, and
 * siPrimaryIdx is the zero-based position of the primary index in the list.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// Describes the INVORDIT table: 18 columns and 3 indexes. Within this class, the three public
    /// properties are the only state, and only the constructor sets them.
    /// </summary>
    public class INVORDIT
    {
        /// <summary>
        /// Column descriptors in siColId order 1 to 18. The table record later stores this same
        /// list object in pColumn, so editing its entries also changes what the record lists, but
        /// assigning a new list here afterwards does not.
        /// </summary>
        public List<stHdrOO4Ocol> INVORDIT_col { get; set; }

        /// <summary>
        /// Index descriptors. The same list object goes into INVORDIT_tab.pIndex, with the same
        /// sharing as the column list above.
        /// </summary>
        public List<stHdrOO4Oindex> INVORDIT_idx { get; set; }

        /// <summary>
        /// Built last in the constructor, after both lists exist. Because the setter is public,
        /// GetTableDefn returns whatever this property holds at call time.
        /// </summary>
        public stHdrOO4Otbl INVORDIT_tab { get; set; }

        /// <summary>
        /// Only reads the property, so repeated calls see the constructor's values unless
        /// INVORDIT_tab was reassigned in between.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return INVORDIT_tab;
        }

        /// <summary>
        /// The order of steps matters: columns, then indexes, then the table record. The record
        /// reads both list properties when it is created, and either one would still be null if it
        /// were assigned after that.
        /// </summary>
        public INVORDIT()
        {
            // Worked layout: InvOrdIt spans 0 to 8 (0 + lMaxLen 8). InvOrder starts two later at
            // 10 and ends at 18. Unit at 50 takes lMaxLen 11 and ends at 61, so CostPerUnit starts
            // at 63, not 60.
            INVORDIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // For siType 1 columns, lMaxLen is lPrec + 1 (Unit 10 → 11, Comment 4000 →
                    // 4001, Description 50 → 51). Every siType 2 and siType 12 column here has
                    // lMaxLen 8 whatever its lPrec.
                    siColId = 1,
                    szName = "InvOrdIt",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "InvOrder",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Item",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Product",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Quantity",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Unit",
                    siType = 1,
                    lPrec = 10,
                    lBegPos = 50,
                    lEndPos = 61,
                    lMaxLen = 11,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "CostPerUnit",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 63,
                    lEndPos = 71,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "NeedBy",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 73,
                    lEndPos = 81,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Comment",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 83,
                    lEndPos = 4084,
                    lMaxLen = 4001,
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Status",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4086,
                    lEndPos = 4094,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "PickList",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4096,
                    lEndPos = 4104,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "PickUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4106,
                    lEndPos = 4114,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "PickDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 4116,
                    lEndPos = 4124,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "QtyFilled",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4126,
                    lEndPos = 4134,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "WasBackOrdered",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4136,
                    lEndPos = 4144,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "Stocked",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4146,
                    lEndPos = 4154,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "StockedFrom",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4156,
                    lEndPos = 4164,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 18,
                    szName = "Description",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 4166,
                    lEndPos = 4217,
                    lMaxLen = 51,
                }
            };

            // Indexes are added in name order, and siIdxId counts up from 1 in that order.
            // siColIdxId holds the 1-based siColId values from the column list above, not list
            // positions.
            var index_list = new List<stHdrOO4Oindex>();
            // Covers InvOrder (column 2) alone. lKeyLen 10 is that column's lMaxLen 8 plus 2, the
            // same two-position step that separates columns in the record.
            index_list.Add(new stHdrOO4Oindex
            {
                szTableName = "INVORDIT",
                siIdxId = 1,
                szName = "INVORDIT_INVORDERKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 },
            });
            // Primary key on InvOrdIt (column 1). It is second in the list, which is why the table
            // record below sets siPrimaryIdx to 1 rather than 0.
            index_list.Add(new stHdrOO4Oindex
            {
                szTableName = "INVORDIT",
                siIdxId = 2,
                szName = "INVORDIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },
            });
            // Two-column key on Status (10) and PickList (11): lKeyLen 20 = (8 + 2) + (8 + 2).
            // siFldsInKey 2 matches the two entries in siColIdxId.
            index_list.Add(new stHdrOO4Oindex
            {
                szTableName = "INVORDIT",
                siIdxId = 3,
                szName = "INVORDIT_STATUSKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 10, 11 },
            });
            // Must be assigned before INVORDIT_tab is built, because pIndex takes this property's
            // value at that moment.
            INVORDIT_idx = index_list;

            // lRecSize 4219 is Description's lEndPos 4217 plus 2. siNumCol 18 and siNumIdx 3 are
            // hand-kept literals that match the list counts. Adding a column or index therefore
            // means updating them, along with lRecSize and every later offset.
            INVORDIT_tab = new stHdrOO4Otbl
            {
                szTableName = "INVORDIT",
                siNumCol = 18,
                lRecSize = 4219,
                lBufSize = 4306,
                pColumn = INVORDIT_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = INVORDIT_idx,
            };
        }
    }

	/// <summary>
	/// Describes INVOTYPE: 6 columns and 2 indexes, built the same way as INVORDIT.
	/// </summary>
	public class INVOTYPE
    {
        public List<stHdrOO4Ocol> INVOTYPE_col { get; set; }

        public List<stHdrOO4Oindex> INVOTYPE_idx { get; set; }

        public stHdrOO4Otbl INVOTYPE_tab { get; set; }

        /// <summary>
        /// Returns the stored table record without rebuilding it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return INVOTYPE_tab;
        }

        public INVOTYPE()
        {
            // CONTENT (column 5) is the only siType 113 column in the file, and its lMaxLen 484
            // does not follow the lPrec + 1 pattern. Its offsets still keep the layout rule: 310 +
            // 484 = 794, so Inactive starts at 796.
            INVOTYPE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // InvOType is a siType 96 column with lPrec 6 and lMaxLen 7. This is the same
                    // lPrec + 1 rule as the siType 1 columns Description (30 → 31) and FilePath
                    // (255 → 256).
                    siColId = 1,
                    szName = "InvOType",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "IsExternal",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 42,
                    lEndPos = 50,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "FilePath",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 52,
                    lEndPos = 308,
                    lMaxLen = 256,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "CONTENT",
                    siType = 113,
                    lPrec = 1,
                    lBegPos = 310,
                    lEndPos = 794,
                    lMaxLen = 484,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 796,
                    lEndPos = 804,
                    lMaxLen = 8,
                }
            };

            var index_list = new List<stHdrOO4Oindex>();
            // Keys on the 7-long InvOType column, so lKeyLen is 7 + 2 = 9. It is first in the
            // list, which matches siPrimaryIdx 0 below.
            index_list.Add(new stHdrOO4Oindex
            {
                szTableName = "INVOTYPE",
                siIdxId = 1,
                szName = "INVOTYPE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 },
            });
            // Lists no columns: siFldsInKey and lKeyLen are 0 and siColIdxId is empty, so a loop
            // over its key columns runs zero times. It is marked unique but not primary.
            index_list.Add(new stHdrOO4Oindex
            {
                szTableName = "INVOTYPE",
                siIdxId = 2,
                szName = "SYS_IL0000035196C00005$$",
                siPrimary = 0,
                siUnique = 1,
                siFldsInKey = 0,
                lKeyLen = 0,
                siColIdxId = new short[] { },
            });
            INVOTYPE_idx = index_list;

            // lRecSize 806 = Inactive's lEndPos 804 + 2, and siPrimaryIdx 0 points at
            // INVOTYPE_PRIMARY.
            INVOTYPE_tab = new stHdrOO4Otbl
            {
                szTableName = "INVOTYPE",
                siNumCol = 6,
                lRecSize = 806,
                lBufSize = 818,
                pColumn = INVOTYPE_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = INVOTYPE_idx,
            };
        }
    }

    /// <summary>
    /// Describes INVREC: 7 columns and a single index, which is also the primary.
    /// </summary>
    public class INVREC
    {
        public List<stHdrOO4Ocol> INVREC_col { get; set; }

        public List<stHdrOO4Oindex> INVREC_idx { get; set; }

        public stHdrOO4Otbl INVREC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return INVREC_tab;
        }

        public INVREC()
        {
            // InvLoc (siType 96, lMaxLen 7) runs 10 to 17, so Date starts at 19 rather than 20.
            // Every later column sits one position earlier than it would if all columns were 8
            // long.
            INVREC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "InvRec",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "InvLoc",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 10,
                    lEndPos = 17,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 19,
                    lEndPos = 27,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "PONumber",
                    siType = 1,
                    lPrec = 10,
                    lBegPos = 29,
                    lEndPos = 40,
                    lMaxLen = 11,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "PODate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 42,
                    lEndPos = 50,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Vendor",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 52,
                    lEndPos = 60,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 62,
                    lEndPos = 70,
                    lMaxLen = 8,
                }
            };

            var index_list = new List<stHdrOO4Oindex>();
            // As the only index, it is both position 0 and the primary. lKeyLen 10 = InvRec's
            // lMaxLen 8 + 2.
            index_list.Add(new stHdrOO4Oindex
            {
                szTableName = "INVREC",
                siIdxId = 1,
                szName = "INVREC_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },
            });
            // Set before the table record, so pIndex receives this list rather than null.
            INVREC_idx = index_list;

            // lRecSize 72 = Audit's lEndPos 70 + 2.
            INVREC_tab = new stHdrOO4Otbl
            {
                szTableName = "INVREC",
                siNumCol = 7,
                lRecSize = 72,
                lBufSize = 98,
                pColumn = INVREC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = INVREC_idx,
            };
        }
    }

    /// <summary>
    /// Describes IPROCMAP: 3 siType 96 columns and 2 two-column indexes.
    /// </summary>
    public class IPROCMAP
    {
        public List<stHdrOO4Ocol> IPROCMAP_col { get; set; }

        public List<stHdrOO4Oindex> IPROCMAP_idx { get; set; }

        public stHdrOO4Otbl IPROCMAP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return IPROCMAP_tab;
        }

        public IPROCMAP()
        {
            // ProcMapFrom and ProcMapTo have lPrec 7 and lMaxLen 8, one wider than Company.
            // Company ends at 7, so ProcMapFrom runs 9 to 17 and ProcMapTo 19 to 27.
            IPROCMAP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "Company",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "ProcMapFrom",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 9,
                    lEndPos = 17,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "ProcMapTo",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 19,
                    lEndPos = 27,
                    lMaxLen = 8,
                }
            };

            var index_list = new List<stHdrOO4Oindex>();
            // Pairs Company (1) with ProcMapTo (3): lKeyLen 19 = (7 + 2) + (8 + 2). siUnique is 0,
            // so the definition allows repeated key values.
            index_list.Add(new stHdrOO4Oindex
            {
                szTableName = "IPROCMAP",
                siIdxId = 1,
                szName = "IPROCMAP_MAPTOKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId = new short[] { 1, 3 },
            });
            // Primary key on Company plus ProcMapFrom. Its length is also 19 because both second
            // columns are 8 long. It is second in the list, hence siPrimaryIdx 1.
            index_list.Add(new stHdrOO4Oindex
            {
                szTableName = "IPROCMAP",
                siIdxId = 2,
                szName = "IPROCMAP_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId = new short[] { 1, 2 },
            });
            IPROCMAP_idx = index_list;

            // lRecSize 29 = ProcMapTo's lEndPos 27 + 2.
            IPROCMAP_tab = new stHdrOO4Otbl
            {
                szTableName = "IPROCMAP",
                siNumCol = 3,
                lRecSize = 29,
                lBufSize = 34,
                pColumn = IPROCMAP_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = IPROCMAP_idx,
            };
        }
    }

    /// <summary>
    /// Describes IPTFORM: 8 columns, three single-column secondary indexes and a primary key.
    /// </summary>
    public class IPTFORM
    {
        public List<stHdrOO4Ocol> IPTFORM_col { get; set; }

        public List<stHdrOO4Oindex> IPTFORM_idx { get; set; }

        public stHdrOO4Otbl IPTFORM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return IPTFORM_tab;
        }

        public IPTFORM()
        {
            // FormCode (column 3) is the only 7-long column here; every other column is 8 long.
            // Offsets therefore step by 10 except after FormCode, where the next column starts at
            // 29 instead of 30.
            IPTFORM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "iPtForm",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "FormCode",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 20,
                    lEndPos = 27,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "PForm",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "iUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 39,
                    lEndPos = 47,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Access",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 49,
                    lEndPos = 57,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Order",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 59,
                    lEndPos = 67,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "RequiresAttention",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 69,
                    lEndPos = 77,
                    lMaxLen = 8,
                }
            };

            var index_list = new List<stHdrOO4Oindex>();
            // The secondary indexes come first in name order and none is unique. FormCode gives
            // lKeyLen 9 (7 + 2), while iUser and Patient each give 10 (8 + 2).
            index_list.Add(new stHdrOO4Oindex
            {
                szTableName = "IPTFORM",
                siIdxId = 1,
                szName = "IPTFORM_FORMCODE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 3 },
            });
            index_list.Add(new stHdrOO4Oindex
            {
                szTableName = "IPTFORM",
                siIdxId = 2,
                szName = "IPTFORM_IUSER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 5 },
            });
            index_list.Add(new stHdrOO4Oindex
            {
                szTableName = "IPTFORM",
                siIdxId = 3,
                szName = "IPTFORM_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 },
            });
            // The primary key is last in the list, at position 3, which is the value siPrimaryIdx
            // takes below. Reordering this list means changing siPrimaryIdx to match.
            index_list.Add(new stHdrOO4Oindex
            {
                szTableName = "IPTFORM",
                siIdxId = 4,
                szName = "IPTFORM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },
            });
            IPTFORM_idx = index_list;

            // lRecSize 79 = RequiresAttention's lEndPos 77 + 2, and siNumIdx 4 counts the four Add
            // calls above.
            IPTFORM_tab = new stHdrOO4Otbl
            {
                szTableName = "IPTFORM",
                siNumCol = 8,
                lRecSize = 79,
                lBufSize = 114,
                pColumn = IPTFORM_col,
                siNumIdx = 4,
                siPrimaryIdx = 3,
                pIndex = IPTFORM_idx,
            };
        }
    }

    /// <summary>
    /// Describes ISECUREQ: a key column and one text column, with a primary and a unique index.
    /// </summary>
    public class ISECUREQ
    {
        public List<stHdrOO4Ocol> ISECUREQ_col { get; set; }

        public List<stHdrOO4Oindex> ISECUREQ_idx { get; set; }

        public stHdrOO4Otbl ISECUREQ_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ISECUREQ_tab;
        }

        public ISECUREQ()
        {
            // Description is lPrec 80 plus 1 (lMaxLen 81) and spans 10 to 91, so lRecSize is 93.
            ISECUREQ_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "iSecureQ",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 80,
                    lBegPos = 10,
                    lEndPos = 91,
                    lMaxLen = 81,
                }
            };

            var index_list = new List<stHdrOO4Oindex>();
            index_list.Add(new stHdrOO4Oindex
            {
                szTableName = "ISECUREQ",
                siIdxId = 1,
                szName = "ISECUREQ_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },
            });
            // Spans both columns: lKeyLen 93 = (8 + 2) + (81 + 2). This equals lRecSize because
            // the two columns fill the whole record.
            index_list.Add(new stHdrOO4Oindex
            {
                szTableName = "ISECUREQ",
                siIdxId = 2,
                szName = "ISECUREQ_UK1",
                siPrimary = 0,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 93,
                siColIdxId = new short[] { 1, 2 },
            });
            ISECUREQ_idx = index_list;

            // siPrimaryIdx 0 refers to ISECUREQ_PRIMARY, the first entry; the unique UK1 is not
            // the primary even though it is unique.
            ISECUREQ_tab = new stHdrOO4Otbl
            {
                szTableName = "ISECUREQ",
                siNumCol = 2,
                lRecSize = 93,
                lBufSize = 94,
                pColumn = ISECUREQ_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = ISECUREQ_idx,
            };
        }
    }

    /// <summary>
    /// Describes ISETTING: 7 columns, two of them 4001 long, plus two indexes.
    /// </summary>
    public class ISETTING
    {
        public List<stHdrOO4Ocol> ISETTING_col { get; set; }

        public List<stHdrOO4Oindex> ISETTING_idx { get; set; }

        public stHdrOO4Otbl ISETTING_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ISETTING_tab;
        }

        public ISETTING()
        {
            // Value and Description both take lMaxLen 4001 (lPrec 4000 + 1). Value runs 298 to
            // 4299 and Description 4301 to 8302, making lRecSize 8304, the largest record in the
            // file.
            ISETTING_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "iSetting",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Key",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 10,
                    lEndPos = 266,
                    lMaxLen = 256,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "SettingType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 268,
                    lEndPos = 276,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "iSettingGrp",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 278,
                    lEndPos = 286,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Priority",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 288,
                    lEndPos = 296,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Value",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 298,
                    lEndPos = 4299,
                    lMaxLen = 4001,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Description",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 4301,
                    lEndPos = 8302,
                    lMaxLen = 4001,
                }
            };

            var index_list = new List<stHdrOO4Oindex>();
            index_list.Add(new stHdrOO4Oindex
            {
                szTableName = "ISETTING",
                siIdxId = 1,
                szName = "ISETTING_KEY_IDX",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 0,
                siColIdxId = new short[1],
            });
            // Primary key on iSetting (column 1): lKeyLen 10 = 8 + 2. It is second in the list, so
            // siPrimaryIdx is 1.
            index_list.Add(new stHdrOO4Oindex
            {
                szTableName = "ISETTING",
                siIdxId = 2,
                szName = "ISETTING_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },
            });
            // Assigned before ISETTING_tab so the record's pIndex refers to this list.
            ISETTING_idx = index_list;

            // lRecSize 8304 = Description's lEndPos 8302 + 2. siNumCol 7 and siNumIdx 2 match the
            // list counts above.
            ISETTING_tab = new stHdrOO4Otbl
            {
                szTableName = "ISETTING",
                siNumCol = 7,
                lRecSize = 8304,
                lBufSize = 8322,
                pColumn = ISETTING_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = ISETTING_idx,
            };
        }
    }
}
