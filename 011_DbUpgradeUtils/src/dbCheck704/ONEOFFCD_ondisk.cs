/*
 * Describes the on-disk layout of six tables as in-memory metadata, one class per table. Each
 * class builds a list of column descriptors, a list of index descriptors and a table header
 * through property initializers. Its constructor then attaches both lists to the header's pColumn
 * and pIndex, so a caller constructs the class and calls GetTableDefn to get one header carrying
 * the whole definition. The header's counts and sizes are literals that nothing here computes from
 * the lists, so an edit to a list must be matched by hand in the header. In every table each
 * column takes lMaxLen bytes followed by a two-byte gap, and the record size ends two bytes past
 * the last column.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Nine eight-byte columns, each in a ten-byte slot, give a 90-byte record, with three indexes
    /// over the first seven columns.
    /// </summary>
    public class ALLOCATE
    {
        /// <summary>
        /// Columns are listed in on-disk order, and siColId is one-based. Each lBegPos is the
        /// previous lEndPos plus 2, and lEndPos is lBegPos plus lMaxLen: PayId starts at 8 + 2 = 10
        /// and ends at 10 + 8 = 18. Inserting a column means renumbering later ids, shifting every
        /// later position and fixing the index arrays that refer to those ids.
        /// </summary>
        public List<stHdrOO4Ocol> ALLOCATE_col { get; set; } =
            new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol { siColId = 1, szName = "PayType", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 2, szName = "PayId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 3, szName = "PayTreatment", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 4, szName = "TrxType", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 5, szName = "TrxId", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 6, szName = "TrxTreatment", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 7, szName = "PolicyId", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 8, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 9, szName = "User", siType = 2, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8 }
                };
        /// <summary>
        /// siColIdxId holds siColId values, not list positions, and siFldsInKey equals its length.
        /// lKeyLen matches ten bytes per key column, each an eight-byte column plus its gap:
        /// PAYKEY's three columns give 30 and PRIMARY's seven give 70. Only PRIMARY has siPrimary
        /// and siUnique set.
        /// </summary>
        public List<stHdrOO4Oindex> ALLOCATE_idx { get; set; } =
            new List<stHdrOO4Oindex>
                {
                    new stHdrOO4Oindex { szTableName = "ALLOCATE", siIdxId = 1, szName = "ALLOCATE_PAYKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 1, 2, 3 } },
                    new stHdrOO4Oindex { szTableName = "ALLOCATE", siIdxId = 2, szName = "ALLOCATE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 7, lKeyLen = 70, siColIdxId = new short[] { 1, 2, 3, 4, 5, 6, 7 } },
                    new stHdrOO4Oindex { szTableName = "ALLOCATE", siIdxId = 3, szName = "ALLOCATE_TRXKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 4, 5, 6 } }
                };
        /// <summary>
        /// siNumCol 9 and siNumIdx 3 are the list counts, and lRecSize 90 is User's lEndPos 88 plus
        /// 2. siPrimaryIdx 1 is the zero-based position of ALLOCATE_PRIMARY in ALLOCATE_idx, whose
        /// own siIdxId is 2. pColumn and pIndex are left unset here and filled by the constructor.
        /// </summary>
        public stHdrOO4Otbl ALLOCATE_tab { get; set; } =
                new stHdrOO4Otbl
                {
                    szTableName = "ALLOCATE",
                    siNumCol = 9,
                    lRecSize = 90,
                    lBufSize = 138,
                    siNumIdx = 3,
                    siPrimaryIdx = 1
                };
        /// <summary>
        /// Returns the same header instance the constructor filled in, so changes a caller makes to
        /// it are seen through ALLOCATE_tab as well.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.ALLOCATE_tab;
        }
        /// <summary>
        /// Property initializers run before this body, so both lists and the header already exist
        /// when they are linked here. GetTableDefn only returns a header with pColumn and pIndex
        /// attached because this has run.
        /// </summary>
        public ALLOCATE()
        {
            // Setting a member through the property compiles only because stHdrOO4Otbl is a class,
            // so the header object is updated in place.
            ALLOCATE_tab.pColumn = ALLOCATE_col;
            ALLOCATE_tab.pIndex = ALLOCATE_idx;
        }
    }
    /// <summary>
    /// Follows the ALLOCATE layout with a leading AllocatH column and a ModifiedDate column before
    /// User, giving eleven ten-byte slots and a 110-byte record.
    /// </summary>
    public class ALLOCATH
    {
        /// <summary>
        /// AllocatH takes siColId 1, so every column shared with ALLOCATE sits one id and ten bytes
        /// later: PayType is id 2 at 10..18. ModifiedDate is the only column with a different
        /// siType, yet it keeps the eight-byte width and ten-byte step.
        /// </summary>
        public List<stHdrOO4Ocol> ALLOCATH_col { get; set; } =
            new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol { siColId = 1, szName = "AllocatH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 2, szName = "PayType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 3, szName = "PayId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 4, szName = "PayTreatment", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 5, szName = "TrxType", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 6, szName = "TrxId", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 7, szName = "TrxTreatment", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 8, szName = "PolicyId", siType = 2, lPrec = 10, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 9, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 10, szName = "ModifiedDate", siType = 12, lPrec = 1, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 11, szName = "User", siType = 2, lPrec = 10, lBegPos = 100, lEndPos = 108, lMaxLen = 8 }
                };
        /// <summary>
        /// The arrays use this table's ids, so PAYKEY is {2,3,4} and TRXKEY is {5,6,7}, not the
        /// ALLOCATE values. PRIMARY keys on AllocatH alone, so it has one field and an lKeyLen of
        /// 10.
        /// </summary>
        public List<stHdrOO4Oindex> ALLOCATH_idx { get; set; } =
            new List<stHdrOO4Oindex>
                {
                    new stHdrOO4Oindex { szTableName = "ALLOCATH", siIdxId = 1, szName = "ALLOCATH_PAYKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 2, 3, 4 } },
                    new stHdrOO4Oindex { szTableName = "ALLOCATH", siIdxId = 2, szName = "ALLOCATH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
                    new stHdrOO4Oindex { szTableName = "ALLOCATH", siIdxId = 3, szName = "ALLOCATH_TRXKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 5, 6, 7 } }
                };
        /// <summary>
        /// siPrimaryIdx 1 again points at the second index entry, ALLOCATH_PRIMARY. lRecSize 110 is
        /// User's end of 108 plus 2.
        /// </summary>
        public stHdrOO4Otbl ALLOCATH_tab { get; set; } =
                new stHdrOO4Otbl
                {
                    szTableName = "ALLOCATH",
                    siNumCol = 11,
                    lRecSize = 110,
                    lBufSize = 170,
                    siNumIdx = 3,
                    siPrimaryIdx = 1
                };
        /// <summary>
        /// Returns the header that the constructor linked to ALLOCATH_col and ALLOCATH_idx.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.ALLOCATH_tab;
        }
        /// <summary>
        /// Same linking step as in ALLOCATE, and it must run before the header is complete.
        /// </summary>
        public ALLOCATH()
        {
            ALLOCATH_tab.pColumn = ALLOCATH_col;
            ALLOCATH_tab.pIndex = ALLOCATH_idx;
        }
    }
    /// <summary>
    /// Mixes eight-byte columns with wider ones, so offsets here do not follow a fixed ten-byte
    /// step.
    /// </summary>
    public class ALTPHONE
    {
        /// <summary>
        /// Offsets come from each width plus its gap. Description spans 20..51 (31 bytes), so
        /// Reference starts at 53. The slots add up as 10+10+33+9+7+11+9 = 89, which is lRecSize.
        /// </summary>
        public List<stHdrOO4Ocol> ALTPHONE_col { get; set; } =
            new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol { siColId = 1, szName = "AltPhone", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 30, lBegPos = 20, lEndPos = 51, lMaxLen = 31 },
                    new stHdrOO4Ocol { siColId = 4, szName = "Reference", siType = 96, lPrec = 6, lBegPos = 53, lEndPos = 60, lMaxLen = 7 },
                    new stHdrOO4Ocol { siColId = 5, szName = "Area", siType = 1, lPrec = 4, lBegPos = 62, lEndPos = 67, lMaxLen = 5 },
                    new stHdrOO4Ocol { siColId = 6, szName = "Telephone", siType = 1, lPrec = 8, lBegPos = 69, lEndPos = 78, lMaxLen = 9 },
                    new stHdrOO4Ocol { siColId = 7, szName = "Ext", siType = 1, lPrec = 6, lBegPos = 80, lEndPos = 87, lMaxLen = 7 }
                };
        /// <summary>
        /// A single index, primary and unique, keyed on AltPhone with one eight-byte field, giving
        /// an lKeyLen of 10.
        /// </summary>
        public List<stHdrOO4Oindex> ALTPHONE_idx { get; set; } =
            new List<stHdrOO4Oindex>
                {
                    new stHdrOO4Oindex { szTableName = "ALTPHONE", siIdxId = 1, szName = "ALTPHONE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
                };
        /// <summary>
        /// With one index, siPrimaryIdx is 0. lRecSize 89 is Ext's end of 87 plus 2.
        /// </summary>
        public stHdrOO4Otbl ALTPHONE_tab { get; set; } =
                new stHdrOO4Otbl
                {
                    szTableName = "ALTPHONE",
                    siNumCol = 7,
                    lRecSize = 89,
                    lBufSize = 106,
                    siNumIdx = 1,
                    siPrimaryIdx = 0
                };
        /// <summary>
        /// Returns the header once the constructor has attached the ALTPHONE lists.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.ALTPHONE_tab;
        }
        /// <summary>
        /// Links the column and index lists into ALTPHONE_tab.
        /// </summary>
        public ALTPHONE()
        {
            ALTPHONE_tab.pColumn = ALTPHONE_col;
            ALTPHONE_tab.pIndex = ALTPHONE_idx;
        }
    }
    /// <summary>
    /// Four columns: an eight-byte id, a 31-byte Name and two eight-byte columns.
    /// </summary>
    public class ANESDELV
    {
        /// <summary>
        /// Name occupies 10..41, which pushes Order to 43 and Inactive to 53..61.
        /// </summary>
        public List<stHdrOO4Ocol> ANESDELV_col { get; set; } =
            new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol { siColId = 1, szName = "AnesDelv", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 2, szName = "Name", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
                    new stHdrOO4Ocol { siColId = 3, szName = "Order", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8 }
                };
        /// <summary>
        /// A single index, primary and unique, keyed on AnesDelv.
        /// </summary>
        public List<stHdrOO4Oindex> ANESDELV_idx { get; set; } =
            new List<stHdrOO4Oindex>
                {
                    new stHdrOO4Oindex { szTableName = "ANESDELV", siIdxId = 1, szName = "ANESDELV_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
                };
        /// <summary>
        /// lRecSize 63 is Inactive's end of 61 plus 2. siPrimaryIdx is 0 because the only index is
        /// the primary.
        /// </summary>
        public stHdrOO4Otbl ANESDELV_tab { get; set; } =
                new stHdrOO4Otbl
                {
                    szTableName = "ANESDELV",
                    siNumCol = 4,
                    lRecSize = 63,
                    lBufSize = 74,
                    siNumIdx = 1,
                    siPrimaryIdx = 0
                };
        /// <summary>
        /// Returns the header once the constructor has attached the ANESDELV lists.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.ANESDELV_tab;
        }
        /// <summary>
        /// Links the column and index lists into ANESDELV_tab.
        /// </summary>
        public ANESDELV()
        {
            ANESDELV_tab.pColumn = ANESDELV_col;
            ANESDELV_tab.pIndex = ANESDELV_idx;
        }
    }
    /// <summary>
    /// Nine eight-byte columns, so the record size and header sizes match those of ALLOCATE.
    /// </summary>
    public class ANESDMAX
    {
        /// <summary>
        /// All widths are 8, so column n starts at (n − 1) × 10, for example AgeTo at 30.
        /// </summary>
        public List<stHdrOO4Ocol> ANESDMAX_col { get; set; } =
            new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol { siColId = 1, szName = "AnesDMax", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 2, szName = "AnesDrug", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 3, szName = "AgeFrom", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 4, szName = "AgeTo", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 5, szName = "MaxTotal", siType = 2, lPrec = 0, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 6, szName = "WarnPerc", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 7, szName = "ErrPerc", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 8, szName = "ErrIndiv", siType = 2, lPrec = 0, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 9, szName = "AnesUnit", siType = 2, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8 }
                };
        /// <summary>
        /// The non-primary index is listed first, so the header's siPrimaryIdx is 1.
        /// DRUGAGEFROMTOKEY covers columns 2, 3 and 4, giving 3 × 10 = 30.
        /// </summary>
        public List<stHdrOO4Oindex> ANESDMAX_idx { get; set; } =
            new List<stHdrOO4Oindex>
                {
                    new stHdrOO4Oindex { szTableName = "ANESDMAX", siIdxId = 1, szName = "ANESDMAX_DRUGAGEFROMTOKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 2, 3, 4 } },
                    new stHdrOO4Oindex { szTableName = "ANESDMAX", siIdxId = 2, szName = "ANESDMAX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
                };
        /// <summary>
        /// siNumIdx 2 matches the two index entries, and lRecSize 90 is AnesUnit's end of 88 plus
        /// 2.
        /// </summary>
        public stHdrOO4Otbl ANESDMAX_tab { get; set; } =
                new stHdrOO4Otbl
                {
                    szTableName = "ANESDMAX",
                    siNumCol = 9,
                    lRecSize = 90,
                    lBufSize = 138,
                    siNumIdx = 2,
                    siPrimaryIdx = 1
                };
        /// <summary>
        /// Returns the header once the constructor has attached the ANESDMAX lists.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.ANESDMAX_tab;
        }
        /// <summary>
        /// Links the column and index lists into ANESDMAX_tab.
        /// </summary>
        public ANESDMAX()
        {
            ANESDMAX_tab.pColumn = ANESDMAX_col;
            ANESDMAX_tab.pIndex = ANESDMAX_idx;
        }
    }
    /// <summary>
    /// Ten columns with a 111-byte record. Drug and ShortName are the only columns not eight bytes
    /// wide.
    /// </summary>
    public class ANESDRUG
    {
        /// <summary>
        /// Drug spans 10..21 (11 bytes), shifting every later column by three: AnesUnit starts at
        /// 23, not 20. ShortName spans 93..109 (16 bytes), and the record ends at 111.
        /// </summary>
        public List<stHdrOO4Ocol> ANESDRUG_col { get; set; } =
            new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol { siColId = 1, szName = "AnesDrug", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 2, szName = "Drug", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 },
                    new stHdrOO4Ocol { siColId = 3, szName = "AnesUnit", siType = 2, lPrec = 10, lBegPos = 23, lEndPos = 31, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 4, szName = "AnesDelv", siType = 2, lPrec = 10, lBegPos = 33, lEndPos = 41, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 5, szName = "AnesGaug", siType = 2, lPrec = 10, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 6, szName = "Order", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 7, szName = "Default", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 8, szName = "IsPercentage", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 9, szName = "Waste", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 10, szName = "ShortName", siType = 1, lPrec = 15, lBegPos = 93, lEndPos = 109, lMaxLen = 16 }
                };
        /// <summary>
        /// A single index, primary and unique, keyed on AnesDrug.
        /// </summary>
        public List<stHdrOO4Oindex> ANESDRUG_idx { get; set; } =
            new List<stHdrOO4Oindex>
                {
                    new stHdrOO4Oindex { szTableName = "ANESDRUG", siIdxId = 1, szName = "ANESDRUG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
                };
        /// <summary>
        /// siNumCol 10 is the column count. lRecSize 111 is ShortName's end of 109 plus 2.
        /// </summary>
        public stHdrOO4Otbl ANESDRUG_tab { get; set; } =
                new stHdrOO4Otbl
                {
                    szTableName = "ANESDRUG",
                    siNumCol = 10,
                    lRecSize = 111,
                    lBufSize = 158,
                    siNumIdx = 1,
                    siPrimaryIdx = 0
                };
        /// <summary>
        /// Returns the header once the constructor has attached the ANESDRUG lists.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.ANESDRUG_tab;
        }
        /// <summary>
        /// Links the column and index lists into ANESDRUG_tab.
        /// </summary>
        public ANESDRUG()
        {
            ANESDRUG_tab.pColumn = ANESDRUG_col;
            ANESDRUG_tab.pIndex = ANESDRUG_idx;
        }
    }
    /// <summary>
    /// Same widths, positions and header sizes as ANESDELV; only the table and column names differ.
    /// </summary>
    public class ANESGAUG
    {
        /// <summary>
        /// Name spans 10..41, so the record ends two bytes past Inactive's 61, at 63.
        /// </summary>
        public List<stHdrOO4Ocol> ANESGAUG_col { get; set; } =
            new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol { siColId = 1, szName = "AnesGaug", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 2, szName = "Name", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
                    new stHdrOO4Ocol { siColId = 3, szName = "Order", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8 }
                };
        /// <summary>
        /// A single index, primary and unique, keyed on AnesGaug with an lKeyLen of 10.
        /// </summary>
        public List<stHdrOO4Oindex> ANESGAUG_idx { get; set; } =
            new List<stHdrOO4Oindex>
                {
                    new stHdrOO4Oindex { szTableName = "ANESGAUG", siIdxId = 1, szName = "ANESGAUG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
                };
        /// <summary>
        /// With only one index, siPrimaryIdx is 0. lRecSize 63 matches the column positions.
        /// </summary>
        public stHdrOO4Otbl ANESGAUG_tab { get; set; } =
                new stHdrOO4Otbl
                {
                    szTableName = "ANESGAUG",
                    siNumCol = 4,
                    lRecSize = 63,
                    lBufSize = 74,
                    siNumIdx = 1,
                    siPrimaryIdx = 0
                };
        /// <summary>
        /// Returns the header once the constructor has attached the ANESGAUG lists.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.ANESGAUG_tab;
        }
        /// <summary>
        /// Links the column and index lists into ANESGAUG_tab, completing the definition that
        /// GetTableDefn returns.
        /// </summary>
        public ANESGAUG()
        {
            ANESGAUG_tab.pColumn = ANESGAUG_col;
            ANESGAUG_tab.pIndex = ANESGAUG_idx;
        }
    }
}
