/*
 * Holds fixed metadata for seven tables (KIT, KITINV, KITINVIT, KITITEM, KITTEMPL, KITTYPE,
 * LABCODE), one class per table, each giving a column layout, an index list and a table header.
 * Each constructor builds its column list first, then its index list, then a header record that
 * takes both lists, and GetTableDefn returns that header. Offsets follow one rule in every table:
 * a column spans lBegPos to lEndPos = lBegPos + lMaxLen, and the next column starts two positions
 * later. lRecSize is the last lEndPos plus two, and index key lengths are also derived from column
 * widths, so widening one column means recomputing every later offset, lRecSize and any lKeyLen
 * that uses it.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// KIT layout: 17 columns and 6 indexes. KIT_PRIMARY, on the Kit column, is the only unique
    /// index and sits fifth in the index list.
    /// </summary>
    public class KIT
    {
        /// <summary>
        /// siType code for the columns marked ALPHA; the other columns use the literal codes 1, 2
        /// and 12. In every ALPHA column and every type 1 column here, lMaxLen is lPrec + 1 (Kit:
        /// 30 gives 31), while type 2 and type 12 columns take 8 whatever their lPrec.
        /// </summary>
        const short ALPHA = 96;

        /// <summary>
        /// Columns are in siColId order, counting from 1, and index entries refer to them by these
        /// ids in siColIdxId, not by list position.
        /// </summary>
        public List<stHdrOO4Ocol> KIT_col { get; set; }
        public List<stHdrOO4Oindex> KIT_idx { get; set; }
        public stHdrOO4Otbl KIT_tab { get; set; }

        /// <summary>
        /// Returns whatever KIT_tab holds at call time; the setter is public, so this is the
        /// constructor's record only if no caller has replaced it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return KIT_tab;
        }

        /// <summary>
        /// The column list and the index list must be set before the header, because the header
        /// reads KIT_col and KIT_idx when it is built; building the header first would leave
        /// pColumn and pIndex null.
        /// </summary>
        public KIT()
        {
            // Worked offsets: Kit starts at 0 with lMaxLen 31, so lEndPos is 31 and KitType starts
            // at 33 and ends at 33 + 7 = 40. Note is the wide column at 185 + 4001 = 4186, which
            // pushes OwnerUser to 4188 and RawBarCode to 4198 through 5199.
            KIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol(){siColId= 1, szName = "Kit", siType = ALPHA, lPrec = 30, lBegPos = 0,lEndPos = 31, lMaxLen =  31},
                new stHdrOO4Ocol(){siColId= 2, szName = "KitType", siType = ALPHA, lPrec = 6, lBegPos = 33,lEndPos = 40, lMaxLen =  7},
                new stHdrOO4Ocol(){siColId= 3, szName = "TimesUsed", siType = 2, lPrec = 10, lBegPos = 42,lEndPos = 50, lMaxLen =  8},
                new stHdrOO4Ocol(){siColId= 4, szName = "KitOut", siType = 2, lPrec = 5, lBegPos = 52,lEndPos = 60, lMaxLen =  8},
                new stHdrOO4Ocol(){siColId= 5, szName = "Location", siType = ALPHA, lPrec = 6, lBegPos = 62,lEndPos = 69, lMaxLen =  7},
                new stHdrOO4Ocol(){siColId= 6, szName = "ProviderOut", siType = ALPHA, lPrec = 10, lBegPos = 71,lEndPos = 82, lMaxLen =  11},
                new stHdrOO4Ocol(){siColId= 7, szName = "DateOut", siType = 12, lPrec = 1, lBegPos = 84,lEndPos = 92, lMaxLen =  8},
                new stHdrOO4Ocol(){siColId= 8, szName = "TimeOut", siType = 2, lPrec = 10, lBegPos = 94,lEndPos = 102, lMaxLen =  8},
                new stHdrOO4Ocol(){siColId= 9, szName = "OutOfService", siType = 2, lPrec = 5, lBegPos = 104,lEndPos = 112, lMaxLen =  8},
                new stHdrOO4Ocol(){siColId= 10, szName = "Cost", siType = 2, lPrec = 0, lBegPos = 114,lEndPos = 122, lMaxLen =  8},
                new stHdrOO4Ocol(){siColId= 11, szName = "DispCode", siType = ALPHA, lPrec = 6, lBegPos = 124,lEndPos = 131, lMaxLen =  7},
                new stHdrOO4Ocol(){siColId= 12, szName = "OuterBarCode", siType = 1, lPrec = 30, lBegPos = 133,lEndPos = 164, lMaxLen =  31},
                new stHdrOO4Ocol(){siColId= 13, szName = "SterilizationExpiry", siType = 12, lPrec = 1, lBegPos = 166,lEndPos = 174, lMaxLen =  8},
                new stHdrOO4Ocol(){siColId= 14, szName = "Destination", siType = ALPHA, lPrec = 6, lBegPos = 176,lEndPos = 183, lMaxLen =  7},
                new stHdrOO4Ocol(){siColId= 15, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 185,lEndPos = 4186, lMaxLen =  4001},
                new stHdrOO4Ocol(){siColId= 16, szName = "OwnerUser", siType = 2, lPrec = 10, lBegPos = 4188,lEndPos = 4196, lMaxLen =  8},
                new stHdrOO4Ocol(){siColId= 17, szName = "RawBarCode", siType = 1, lPrec = 1000, lBegPos = 4198,lEndPos = 5199, lMaxLen =  1001}
            };
            // Each lKeyLen is the sum over its key columns of lMaxLen + 2. KIT_KITTYPELOCATION
            // gives (7 + 2) + (7 + 2) = 18, KIT_KITTYPEPROVIDER gives (7 + 2) + (11 + 2) = 22, and
            // siFldsInKey equals the length of siColIdxId.
            List<stHdrOO4Oindex> stKIT_idx = new List<stHdrOO4Oindex>();
            stKIT_idx.Add(new stHdrOO4Oindex { szTableName = "KIT", siIdxId = 1, szName = "KIT_KITTYPELOCATION", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 18, siColIdxId = new short[] { 2, 5 } });
            stKIT_idx.Add(new stHdrOO4Oindex { szTableName = "KIT", siIdxId = 2, szName = "KIT_KITTYPEPROVIDER", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 22, siColIdxId = new short[] { 2, 6 } });
            stKIT_idx.Add(new stHdrOO4Oindex { szTableName = "KIT", siIdxId = 3, szName = "KIT_LOCATION", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 5 } });
            // OuterBarCode has lMaxLen 31, so its key is 31 + 2 = 33, the same length as the
            // primary key on Kit.
            stKIT_idx.Add(new stHdrOO4Oindex { szTableName = "KIT", siIdxId = 4, szName = "KIT_OUTERBARCODE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 33, siColIdxId = new short[] { 12 } });
            // siPrimaryIdx in the header below is 4 because this entry is at zero-based position 4
            // in the list, which is siIdxId minus one.
            stKIT_idx.Add(new stHdrOO4Oindex { szTableName = "KIT", siIdxId = 5, szName = "KIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 33, siColIdxId = new short[] { 1 } });
            // RawBarCode is 1001 wide, so this key is 1001 + 2 = 1003, by far the longest key in
            // the table.
            stKIT_idx.Add(new stHdrOO4Oindex { szTableName = "KIT", siIdxId = 6, szName = "KIT_RAWBARCODE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 1003, siColIdxId = new short[] { 17 } });

            // Assigned here so that the header built next picks up this list through KIT_idx.
            KIT_idx = stKIT_idx;

            // siNumCol and siNumIdx repeat the list counts (17 and 6) and must change with them;
            // lRecSize is the last lEndPos 5199 plus 2. lBufSize is a literal that no other field
            // here derives.
            KIT_tab = new stHdrOO4Otbl
            { 
                szTableName = "KIT",
                siNumCol = 17,
                lRecSize = 5201,
                lBufSize = 5262,
                pColumn = KIT_col,
                siNumIdx = 6,
                siPrimaryIdx = 4,
                pIndex = KIT_idx
            };
        }
    }

    /// <summary>
    /// KITINV layout: three columns with one unique primary key on KitInv. It has no ALPHA column,
    /// so it declares no ALPHA constant.
    /// </summary>
    public class KITINV
    {
        public List<stHdrOO4Ocol> KITINV_col { get; set; }
        public List<stHdrOO4Oindex> KITINV_idx { get; set; }
        public stHdrOO4Otbl KITINV_tab { get; set; }

        /// <summary>
        /// Returns the header currently held in KITINV_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return KITINV_tab;
        }

        public KITINV()
        {
            // Three 8-wide columns at 0–8, 10–18 and 20–28, each starting two past the previous
            // lEndPos.
            KITINV_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol(){siColId= 1, szName = "KitInv", siType = 2, lPrec = 10, lBegPos = 0,lEndPos = 8, lMaxLen =  8},
                new stHdrOO4Ocol(){siColId= 2, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 10,lEndPos = 18, lMaxLen =  8},
                new stHdrOO4Ocol(){siColId= 3, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 20,lEndPos = 28, lMaxLen =  8}
            };
            List<stHdrOO4Oindex> stKITINV_idx = new List<stHdrOO4Oindex>();
            // Key length is KitInv's lMaxLen 8 plus 2, giving 10.
            stKITINV_idx.Add(new stHdrOO4Oindex { szTableName = "KITINV", siIdxId = 1, szName = "KITINV_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            KITINV_idx = stKITINV_idx;

            // lRecSize is 28 + 2 = 30; siPrimaryIdx 0 points at the only index.
            KITINV_tab = new stHdrOO4Otbl
            { 
                szTableName = "KITINV",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = KITINV_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = KITINV_idx
            };
        }
    }

    /// <summary>
    /// KITINVIT layout: six columns whose single index is a composite unique key on KitInv then
    /// Kit.
    /// </summary>
    public class KITINVIT
    {
        const short ALPHA = 96;

        public List<stHdrOO4Ocol> KITINVIT_col { get; set; }
        public List<stHdrOO4Oindex> KITINVIT_idx { get; set; }
        public stHdrOO4Otbl KITINVIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the header currently held in KITINVIT_tab.
            return KITINVIT_tab;
        }

        public KITINVIT()
        {
            // Kit follows the 8-wide KitInv, so it starts at 10 and ends at 10 + 31 = 41, and Type
            // begins at 43.
            KITINVIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol(){siColId= 1, szName = "KitInv", siType = 2, lPrec = 10, lBegPos = 0,lEndPos = 8, lMaxLen =  8},
                new stHdrOO4Ocol(){siColId= 2, szName = "Kit", siType = ALPHA, lPrec = 30, lBegPos = 10,lEndPos = 41, lMaxLen =  31},
                new stHdrOO4Ocol(){siColId= 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 43,lEndPos = 51, lMaxLen =  8},
                new stHdrOO4Ocol(){siColId= 4, szName = "KitOut", siType = 2, lPrec = 5, lBegPos = 53,lEndPos = 61, lMaxLen =  8},
                new stHdrOO4Ocol(){siColId= 5, szName = "DispCode", siType = ALPHA, lPrec = 6, lBegPos = 63,lEndPos = 70, lMaxLen =  7},
                new stHdrOO4Ocol(){siColId= 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 72,lEndPos = 80, lMaxLen =  8}
            };
            List<stHdrOO4Oindex> stKITINVIT_idx = new List<stHdrOO4Oindex>();
            // Key length is (8 + 2) + (31 + 2) = 43, with column ids 1 and 2 in that order.
            stKITINVIT_idx.Add(new stHdrOO4Oindex { szTableName = "KITINVIT", siIdxId = 1, szName = "KITINVIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 43, siColIdxId = new short[] { 1, 2 } });

            KITINVIT_idx = stKITINVIT_idx;

            // lRecSize is the last lEndPos 80 plus 2, giving 82.
            KITINVIT_tab = new stHdrOO4Otbl
            { 
                szTableName = "KITINVIT",
                siNumCol = 6,
                lRecSize = 82,
                lBufSize = 98,
                pColumn = KITINVIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = KITINVIT_idx
            };
        }
    }

    /// <summary>
    /// KITITEM layout: seven columns, a non-unique index on Instrument and a composite primary key
    /// on Kit and Item.
    /// </summary>
    public class KITITEM
    {
        const short ALPHA = 96;

        public List<stHdrOO4Ocol> KITITEM_col { get; set; }
        public List<stHdrOO4Oindex> KITITEM_idx { get; set; }
        public stHdrOO4Otbl KITITEM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the header currently held in KITITEM_tab.
            return KITITEM_tab;
        }

        public KITITEM()
        {
            // Offsets run Kit 0–31, Item 33–41, Instrument 43–50 and so on, ending with
            // PurchaseDate at 87–95.
            KITITEM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol(){siColId= 1, szName = "Kit", siType = ALPHA, lPrec = 30, lBegPos = 0,lEndPos = 31, lMaxLen =  31},
                new stHdrOO4Ocol(){siColId= 2, szName = "Item", siType = 2, lPrec = 10, lBegPos = 33,lEndPos = 41, lMaxLen =  8},
                new stHdrOO4Ocol(){siColId= 3, szName = "Instrument", siType = ALPHA, lPrec = 6, lBegPos = 43,lEndPos = 50, lMaxLen =  7},
                new stHdrOO4Ocol(){siColId= 4, szName = "TimesUsed", siType = 2, lPrec = 10, lBegPos = 52,lEndPos = 60, lMaxLen =  8},
                new stHdrOO4Ocol(){siColId= 5, szName = "Cost", siType = 2, lPrec = 0, lBegPos = 62,lEndPos = 70, lMaxLen =  8},
                new stHdrOO4Ocol(){siColId= 6, szName = "ID", siType = ALPHA, lPrec = 12, lBegPos = 72,lEndPos = 85, lMaxLen =  13},
                new stHdrOO4Ocol(){siColId= 7, szName = "PurchaseDate", siType = 12, lPrec = 1, lBegPos = 87,lEndPos = 95, lMaxLen =  8}
            };
            List<stHdrOO4Oindex> stKITITEM_idx = new List<stHdrOO4Oindex>();
            // Key on Instrument alone: 7 + 2 = 9, non-unique, so several items may share an
            // Instrument value.
            stKITITEM_idx.Add(new stHdrOO4Oindex { szTableName = "KITITEM", siIdxId = 1, szName = "KITITEM_INSTRUMENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 3 } });
            // Composite key length is (31 + 2) + (8 + 2) = 43.
            stKITITEM_idx.Add(new stHdrOO4Oindex { szTableName = "KITITEM", siIdxId = 2, szName = "KITITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 43, siColIdxId = new short[] { 1, 2 } });

            KITITEM_idx = stKITITEM_idx;

            // siPrimaryIdx is 1 because the primary index is second in the list; lRecSize is 95 +
            // 2 = 97.
            KITITEM_tab = new stHdrOO4Otbl
            { 
                szTableName = "KITITEM",
                siNumCol = 7,
                lRecSize = 97,
                lBufSize = 122,
                pColumn = KITITEM_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = KITITEM_idx
            };
        }
    }

    /// <summary>
    /// KITTEMPL layout: three columns with a composite unique key on KitType and Instrument.
    /// </summary>
    public class KITTEMPL
    {
        const short ALPHA = 96;

        public List<stHdrOO4Ocol> KITTEMPL_col { get; set; }
        public List<stHdrOO4Oindex> KITTEMPL_idx { get; set; }
        public stHdrOO4Otbl KITTEMPL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the header currently held in KITTEMPL_tab.
            return KITTEMPL_tab;
        }

        public KITTEMPL()
        {
            KITTEMPL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol(){siColId= 1, szName = "KitType", siType = ALPHA, lPrec = 6, lBegPos = 0,lEndPos = 7, lMaxLen =  7},
                new stHdrOO4Ocol(){siColId= 2, szName = "Instrument", siType = ALPHA, lPrec = 6, lBegPos = 9,lEndPos = 16, lMaxLen =  7},
                new stHdrOO4Ocol(){siColId= 3, szName = "Quantity", siType = 2, lPrec = 5, lBegPos = 18,lEndPos = 26, lMaxLen =  8}
            };
            List<stHdrOO4Oindex> stKITTEMPL_idx = new List<stHdrOO4Oindex>();
            // Key length is (7 + 2) + (7 + 2) = 18.
            stKITTEMPL_idx.Add(new stHdrOO4Oindex { szTableName = "KITTEMPL", siIdxId = 1, szName = "KITTEMPL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 18, siColIdxId = new short[] { 1, 2 } });

            KITTEMPL_idx = stKITTEMPL_idx;

            // lRecSize is Quantity's lEndPos 26 plus 2, giving 28.
            KITTEMPL_tab = new stHdrOO4Otbl
            { 
                szTableName = "KITTEMPL",
                siNumCol = 3,
                lRecSize = 28,
                lBufSize = 34,
                pColumn = KITTEMPL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = KITTEMPL_idx
            };
        }
    }

    /// <summary>
    /// KITTYPE layout: seven columns keyed uniquely on KitType alone.
    /// </summary>
    public class KITTYPE
    {
        const short ALPHA = 96;

        public List<stHdrOO4Ocol> KITTYPE_col { get; set; }
        public List<stHdrOO4Oindex> KITTYPE_idx { get; set; }
        public stHdrOO4Otbl KITTYPE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the header currently held in KITTYPE_tab.
            return KITTYPE_tab;
        }

        public KITTYPE()
        {
            // BarCode starts at 72 with lMaxLen 31, so it ends at 103 and Inactive starts at 105.
            KITTYPE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol(){siColId= 1, szName = "KitType", siType = ALPHA, lPrec = 6, lBegPos = 0,lEndPos = 7, lMaxLen =  7},
                new stHdrOO4Ocol(){siColId= 2, szName = "Description", siType = ALPHA, lPrec = 30, lBegPos = 9,lEndPos = 40, lMaxLen =  31},
                new stHdrOO4Ocol(){siColId= 3, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 42,lEndPos = 50, lMaxLen =  8},
                new stHdrOO4Ocol(){siColId= 4, szName = "DefaultSterilization", siType = 2, lPrec = 5, lBegPos = 52,lEndPos = 60, lMaxLen =  8},
                new stHdrOO4Ocol(){siColId= 5, szName = "KitsBarCoded", siType = 2, lPrec = 5, lBegPos = 62,lEndPos = 70, lMaxLen =  8},
                new stHdrOO4Ocol(){siColId= 6, szName = "BarCode", siType = ALPHA, lPrec = 30, lBegPos = 72,lEndPos = 103, lMaxLen =  31},
                new stHdrOO4Ocol(){siColId= 7, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 105,lEndPos = 113, lMaxLen =  8}
            };
            List<stHdrOO4Oindex> stKITTYPE_idx = new List<stHdrOO4Oindex>();
            // Key length is KitType's 7 + 2 = 9.
            stKITTYPE_idx.Add(new stHdrOO4Oindex { szTableName = "KITTYPE", siIdxId = 1, szName = "KITTYPE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });

            KITTYPE_idx = stKITTYPE_idx;

            // lRecSize is Inactive's lEndPos 113 plus 2, giving 115.
            KITTYPE_tab = new stHdrOO4Otbl
            { 
                szTableName = "KITTYPE",
                siNumCol = 7,
                lRecSize = 115,
                lBufSize = 138,
                pColumn = KITTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = KITTYPE_idx
            };
        }
    }

    /// <summary>
    /// LABCODE layout: 20 columns and a single unique key on LabCode.
    /// </summary>
    public class LABCODE
    {
        const short ALPHA = 96;

        public List<stHdrOO4Ocol> LABCODE_col { get; set; }
        public List<stHdrOO4Oindex> LABCODE_idx { get; set; }
        public stHdrOO4Otbl LABCODE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the header currently held in LABCODE_tab.
            return LABCODE_tab;
        }

        public LABCODE()
        {
            // Note, a type 1 column, spans 228 to 228 + 4001 = 4229, so the seven day columns and
            // Inactive sit above 4231 in 10-position steps (8 wide plus the 2-position gap).
            LABCODE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol(){siColId= 1, szName = "LabCode", siType = ALPHA, lPrec = 6, lBegPos = 0,lEndPos = 7, lMaxLen =  7},
                new stHdrOO4Ocol(){siColId= 2, szName = "Name", siType = ALPHA, lPrec = 50, lBegPos = 9,lEndPos = 60, lMaxLen =  51},
                new stHdrOO4Ocol(){siColId= 3, szName = "Address1", siType = ALPHA, lPrec = 30, lBegPos = 62,lEndPos = 93, lMaxLen =  31},
                new stHdrOO4Ocol(){siColId= 4, szName = "Address2", siType = ALPHA, lPrec = 30, lBegPos = 95,lEndPos = 126, lMaxLen =  31},
                new stHdrOO4Ocol(){siColId= 5, szName = "City", siType = ALPHA, lPrec = 24, lBegPos = 128,lEndPos = 153, lMaxLen =  25},
                new stHdrOO4Ocol(){siColId= 6, szName = "Province", siType = ALPHA, lPrec = 6, lBegPos = 155,lEndPos = 162, lMaxLen =  7},
                new stHdrOO4Ocol(){siColId= 7, szName = "Postal", siType = ALPHA, lPrec = 15, lBegPos = 164,lEndPos = 180, lMaxLen =  16},
                new stHdrOO4Ocol(){siColId= 8, szName = "AddressOther", siType = ALPHA, lPrec = 15, lBegPos = 182,lEndPos = 198, lMaxLen =  16},
                new stHdrOO4Ocol(){siColId= 9, szName = "Area", siType = ALPHA, lPrec = 4, lBegPos = 200,lEndPos = 205, lMaxLen =  5},
                new stHdrOO4Ocol(){siColId= 10, szName = "Phone", siType = ALPHA, lPrec = 8, lBegPos = 207,lEndPos = 216, lMaxLen =  9},
                new stHdrOO4Ocol(){siColId= 11, szName = "IsInternal", siType = 2, lPrec = 5, lBegPos = 218,lEndPos = 226, lMaxLen =  8},
                new stHdrOO4Ocol(){siColId= 12, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 228,lEndPos = 4229, lMaxLen =  4001},
                new stHdrOO4Ocol(){siColId= 13, szName = "Monday", siType = 2, lPrec = 5, lBegPos = 4231,lEndPos = 4239, lMaxLen =  8},
                new stHdrOO4Ocol(){siColId= 14, szName = "Tuesday", siType = 2, lPrec = 5, lBegPos = 4241,lEndPos = 4249, lMaxLen =  8},
                new stHdrOO4Ocol(){siColId= 15, szName = "Wednesday", siType = 2, lPrec = 5, lBegPos = 4251,lEndPos = 4259, lMaxLen =  8},
                new stHdrOO4Ocol(){siColId= 16, szName = "Thursday", siType = 2, lPrec = 5, lBegPos = 4261,lEndPos = 4269, lMaxLen =  8},
                new stHdrOO4Ocol(){siColId= 17, szName = "Friday", siType = 2, lPrec = 5, lBegPos = 4271,lEndPos = 4279, lMaxLen =  8},
                new stHdrOO4Ocol(){siColId= 18, szName = "Saturday", siType = 2, lPrec = 5, lBegPos = 4281,lEndPos = 4289, lMaxLen =  8},
                new stHdrOO4Ocol(){siColId= 19, szName = "Sunday", siType = 2, lPrec = 5, lBegPos = 4291,lEndPos = 4299, lMaxLen =  8},
                new stHdrOO4Ocol(){siColId= 20, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 4301,lEndPos = 4309, lMaxLen =  8}
            };
            List<stHdrOO4Oindex> stLABCODE_idx = new List<stHdrOO4Oindex>();
            // Key length is LabCode's 7 + 2 = 9.
            stLABCODE_idx.Add(new stHdrOO4Oindex { szTableName = "LABCODE", siIdxId = 1, szName = "LABCODE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });

            LABCODE_idx = stLABCODE_idx;

            // lRecSize is Inactive's lEndPos 4309 plus 2, giving 4311; siNumCol must stay at 20 to
            // match the column list.
            LABCODE_tab = new stHdrOO4Otbl
            { 
                szTableName = "LABCODE",
                siNumCol = 20,
                lRecSize = 4311,
                lBufSize = 4378,
                pColumn = LABCODE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LABCODE_idx
            };
        }
    }
}
