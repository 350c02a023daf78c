/*
 * Builds fixed in-memory definitions for five tables, one class per table: a list of column
 * descriptors, a list of index descriptors, and a table header that holds both lists with counts
 * and record sizes. Each constructor fills all three properties in one pass, and GetTableDefn
 * returns the header, so a caller only constructs the class and then calls it. The classes share
 * no state, and nothing here reads or changes a database. Offsets, key lengths and counts are
 * literal values that must be kept consistent with each other by hand, as traced below.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// Describes table TXPOPT. The constructor sets all three properties, and later changes come
    /// only from callers using the public setters.
    /// </summary>
    public class TXPOPT
    {
        /// <summary>
        /// Column descriptors in siColId order; TXPOPT_tab.pColumn refers to this same list object.
        /// </summary>
        public List<stHdrOO4Ocol> TXPOPT_col { get; set; }
        /// <summary>
        /// Index descriptors, referenced by TXPOPT_tab.pIndex in the same way as the column list.
        /// </summary>
        public List<stHdrOO4Oindex> TXPOPT_idx { get; set; }
        /// <summary>
        /// Header whose pColumn and pIndex are taken from the two lists above. Reassigning
        /// TXPOPT_col or TXPOPT_idx after construction does not update this header, which keeps the
        /// lists it was built with.
        /// </summary>
        public stHdrOO4Otbl TXPOPT_tab { get; set; }
        /// <summary>
        /// Returns whatever TXPOPT_tab holds at call time, so a header that a caller assigns
        /// through the setter replaces the constructor's one.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPOPT_tab;
        }
        /// <summary>
        /// The literals follow one layout rule: each column ends at lBegPos + lMaxLen, and the next
        /// column begins two bytes later. For example, TxPOpt spans 0 + 8 = 8, so TxPlan starts at
        /// 10.
        /// </summary>
        public TXPOPT()
        {
            // Columns with siType 2 or 12 all take 8 bytes here, while siType 1 takes lPrec + 1
            // bytes. So Description, with lPrec 60, spans 20 to 20 + 61 = 81, and
            // NeedsConsultantAppr starts at 83.
            System.Collections.Generic.List<stHdrOO4Ocol> _col = new System.Collections.Generic.List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId = 1,szName = "TxPOpt",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 2,szName = "TxPlan",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 3,szName = "Description",siType = 1,lPrec = 60,lBegPos = 20,lEndPos = 81,lMaxLen = 61, },
                new stHdrOO4Ocol() {siColId = 4,szName = "NeedsConsultantAppr",siType = 2,lPrec = 5,lBegPos = 83,lEndPos = 91,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 5,szName = "InstructorApproved",siType = 2,lPrec = 5,lBegPos = 93,lEndPos = 101,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 6,szName = "Total",siType = 2,lPrec = 0,lBegPos = 103,lEndPos = 111,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 7,szName = "InsTotal",siType = 2,lPrec = 0,lBegPos = 113,lEndPos = 121,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 8,szName = "AppUser",siType = 2,lPrec = 10,lBegPos = 123,lEndPos = 131,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 9,szName = "AppDateTime",siType = 12,lPrec = 1,lBegPos = 133,lEndPos = 141,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 10,szName = "AppNA",siType = 2,lPrec = 5,lBegPos = 143,lEndPos = 151,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 11,szName = "Deleted",siType = 2,lPrec = 5,lBegPos = 153,lEndPos = 161,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 12,szName = "Audit",siType = 2,lPrec = 10,lBegPos = 163,lEndPos = 171,lMaxLen = 8, },
            };
            // siColIdxId holds the siColId values of the key columns, siFldsInKey matches that
            // array's length, and lKeyLen equals the sum of their lPrec: TxPOpt has lPrec 10,
            // giving 10. Only the first entry is flagged primary and unique.
            System.Collections.Generic.List<stHdrOO4Oindex> _idx = new System.Collections.Generic.List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() {szTableName = "TXPOPT",siIdxId = 1,szName = "TXPOPT_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] { 1 } , },
                new stHdrOO4Oindex() {szTableName = "TXPOPT",siIdxId = 2,szName = "TXPOPT_TXPLAN",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] { 2 } , },
            };
            // The lists must be stored in these properties before the header initializer below
            // runs, because pColumn and pIndex are read from the properties; if the order were
            // reversed, both would be null in the header.
            TXPOPT_col = _col;
            TXPOPT_idx = _idx;
            // siNumCol 12 and siNumIdx 2 repeat the list counts and must be edited together with
            // them. lRecSize is the last lEndPos plus two: Audit ends at 171, giving 173.
            // siPrimaryIdx 0 is the list position of the entry flagged siPrimary = 1.
            TXPOPT_tab = new stHdrOO4Otbl()
            {
                szTableName = "TXPOPT",siNumCol = 12,lRecSize = 173,lBufSize = 234,pColumn = TXPOPT_col,siNumIdx = 2,siPrimaryIdx = 0,pIndex = TXPOPT_idx, 
            };
        }
    }

    /// <summary>
    /// Describes TXPOPTH. Its columns repeat TXPOPT's, in the same order and with the same types,
    /// behind one extra leading column TxPOptH, so every repeated column sits 10 bytes further on
    /// (TxPOpt moves from 0 to 10, Audit from 163 to 173).
    /// </summary>
    public class TXPOPTH
    {
        public List<stHdrOO4Ocol> TXPOPTH_col { get; set; }
        public List<stHdrOO4Oindex> TXPOPTH_idx { get; set; }
        public stHdrOO4Otbl TXPOPTH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPOPTH_tab;
        }
        public TXPOPTH()
        {
            // The layout follows the same begin/end rule as TXPOPT. The added first column is why
            // there are 13 entries here instead of 12.
            System.Collections.Generic.List<stHdrOO4Ocol> _col = new System.Collections.Generic.List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId = 1,szName = "TxPOptH",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 2,szName = "TxPOpt",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 3,szName = "TxPlan",siType = 2,lPrec = 10,lBegPos = 20,lEndPos = 28,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 4,szName = "Description",siType = 1,lPrec = 60,lBegPos = 30,lEndPos = 91,lMaxLen = 61, },
                new stHdrOO4Ocol() {siColId = 5,szName = "NeedsConsultantAppr",siType = 2,lPrec = 5,lBegPos = 93,lEndPos = 101,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 6,szName = "InstructorApproved",siType = 2,lPrec = 5,lBegPos = 103,lEndPos = 111,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 7,szName = "Total",siType = 2,lPrec = 0,lBegPos = 113,lEndPos = 121,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 8,szName = "InsTotal",siType = 2,lPrec = 0,lBegPos = 123,lEndPos = 131,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 9,szName = "AppUser",siType = 2,lPrec = 10,lBegPos = 133,lEndPos = 141,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 10,szName = "AppDateTime",siType = 12,lPrec = 1,lBegPos = 143,lEndPos = 151,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 11,szName = "AppNA",siType = 2,lPrec = 5,lBegPos = 153,lEndPos = 161,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 12,szName = "Deleted",siType = 2,lPrec = 5,lBegPos = 163,lEndPos = 171,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 13,szName = "Audit",siType = 2,lPrec = 10,lBegPos = 173,lEndPos = 181,lMaxLen = 8, },
            };
            // The primary key is the new TxPOptH column (siColId 1). The second, non-unique index
            // covers TxPOpt (siColId 2), whereas TXPOPT's second index covers TxPlan.
            System.Collections.Generic.List<stHdrOO4Oindex> _idx = new System.Collections.Generic.List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() {szTableName = "TXPOPTH",siIdxId = 1,szName = "TXPOPTH_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] { 1 } , },
                new stHdrOO4Oindex() {szTableName = "TXPOPTH",siIdxId = 2,szName = "TXPOPTH_TXPOPT",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] { 2 } , },
            };
            TXPOPTH_col = _col;
            TXPOPTH_idx = _idx;
            // lRecSize 183 is Audit's lEndPos 181 plus two, ten more than TXPOPT's 173; siNumCol
            // 13 must match the 13 column entries.
            TXPOPTH_tab = new stHdrOO4Otbl()
            {
                szTableName = "TXPOPTH",siNumCol = 13,lRecSize = 183,lBufSize = 250,pColumn = TXPOPTH_col,siNumIdx = 2,siPrimaryIdx = 0,pIndex = TXPOPTH_idx, 
            };
        }
    }

    /// <summary>
    /// Describes TXPPRB, a four-column table whose primary key spans two columns rather than one.
    /// </summary>
    public class TXPPRB
    {
        public List<stHdrOO4Ocol> TXPPRB_col { get; set; }
        public List<stHdrOO4Oindex> TXPPRB_idx { get; set; }
        public stHdrOO4Otbl TXPPRB_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPPRB_tab;
        }
        public TXPPRB()
        {
            // Four 8-byte columns laid out with the two-byte gap: 0–8, 10–18, 20–28 and 30–38.
            System.Collections.Generic.List<stHdrOO4Ocol> _col = new System.Collections.Generic.List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId = 1,szName = "TxPlan",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 2,szName = "PtPrb",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 3,szName = "Deleted",siType = 2,lPrec = 5,lBegPos = 20,lEndPos = 28,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 4,szName = "Audit",siType = 2,lPrec = 10,lBegPos = 30,lEndPos = 38,lMaxLen = 8, },
            };
            // The primary key combines siColId 1 and 2 in that order, so siFldsInKey is 2 and
            // lKeyLen is 10 + 10 = 20. The second index covers PtPrb alone, with lKeyLen 10.
            System.Collections.Generic.List<stHdrOO4Oindex> _idx = new System.Collections.Generic.List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() {szTableName = "TXPPRB",siIdxId = 1,szName = "TXPPRB_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 2,lKeyLen = 20,siColIdxId = new short[] { 1,2 } , },
                new stHdrOO4Oindex() {szTableName = "TXPPRB",siIdxId = 2,szName = "TXPPRB_PTPRB",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] { 2 } , },
            };
            TXPPRB_col = _col;
            TXPPRB_idx = _idx;
            // lRecSize 40 is the last lEndPos, 38, plus two; siPrimaryIdx 0 points at the
            // two-column key, which is first in the list.
            TXPPRB_tab = new stHdrOO4Otbl()
            {
                szTableName = "TXPPRB",siNumCol = 4,lRecSize = 40,lBufSize = 58,pColumn = TXPPRB_col,siNumIdx = 2,siPrimaryIdx = 0,pIndex = TXPPRB_idx, 
            };
        }
    }

    /// <summary>
    /// Describes TXPPRBH: TXPPRB's columns behind a leading TxPPrbH column, with that new column as
    /// a single-field primary key.
    /// </summary>
    public class TXPPRBH
    {
        public List<stHdrOO4Ocol> TXPPRBH_col { get; set; }
        public List<stHdrOO4Oindex> TXPPRBH_idx { get; set; }
        public stHdrOO4Otbl TXPPRBH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPPRBH_tab;
        }
        public TXPPRBH()
        {
            // Each repeated column sits 10 bytes further on than in TXPPRB; for example, Audit
            // moves from 30–38 to 40–48.
            System.Collections.Generic.List<stHdrOO4Ocol> _col = new System.Collections.Generic.List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId = 1,szName = "TxPPrbH",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 2,szName = "TxPlan",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 3,szName = "PtPrb",siType = 2,lPrec = 10,lBegPos = 20,lEndPos = 28,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 4,szName = "Deleted",siType = 2,lPrec = 5,lBegPos = 30,lEndPos = 38,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 5,szName = "Audit",siType = 2,lPrec = 10,lBegPos = 40,lEndPos = 48,lMaxLen = 8, },
            };
            // The TxPlan and PtPrb pair, which is the unique primary key in TXPPRB, appears here
            // only as a non-unique second index: siColIdxId {2, 3}, siFldsInKey 2 and lKeyLen 20.
            System.Collections.Generic.List<stHdrOO4Oindex> _idx = new System.Collections.Generic.List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() {szTableName = "TXPPRBH",siIdxId = 1,szName = "TXPPRBH_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] { 1 } , },
                new stHdrOO4Oindex() {szTableName = "TXPPRBH",siIdxId = 2,szName = "TXPPRBH_TXPLANPTPRB",siPrimary = 0,siUnique = 0,siFldsInKey = 2,lKeyLen = 20,siColIdxId = new short[] { 2,3 } , },
            };
            TXPPRBH_col = _col;
            TXPPRBH_idx = _idx;
            // lRecSize 50 is Audit's lEndPos 48 plus two; siNumCol 5 and siNumIdx 2 match the two
            // lists.
            TXPPRBH_tab = new stHdrOO4Otbl()
            {
                szTableName = "TXPPRBH",siNumCol = 5,lRecSize = 50,lBufSize = 74,pColumn = TXPPRBH_col,siNumIdx = 2,siPrimaryIdx = 0,pIndex = TXPPRBH_idx, 
            };
        }
    }

    /// <summary>
    /// Describes TXPTX, the widest table here, with 30 columns and four indexes; only the first
    /// index is flagged primary and unique.
    /// </summary>
    public class TXPTX
    {
        public List<stHdrOO4Ocol> TXPTX_col { get; set; }
        public List<stHdrOO4Oindex> TXPTX_idx { get; set; }
        public stHdrOO4Otbl TXPTX_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPTX_tab;
        }
        public TXPTX()
        {
            // Text is the large column: siType 1 with lPrec 4000 gives lMaxLen 4001, spanning 40
            // to 4041, so TxPTxDateTime starts at 4043. siType 96 columns also take lPrec + 1
            // bytes; for example, Provider (lPrec 10) takes 11 bytes, from 4063 to 4074. Changing
            // any width here means shifting every later lBegPos and lEndPos, as well as the
            // header's lRecSize.
            System.Collections.Generic.List<stHdrOO4Ocol> _col = new System.Collections.Generic.List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId = 1,szName = "TxPTx",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 2,szName = "TxPOpt",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 3,szName = "TxPlan",siType = 2,lPrec = 10,lBegPos = 20,lEndPos = 28,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 4,szName = "TxPTxType",siType = 2,lPrec = 5,lBegPos = 30,lEndPos = 38,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 5,szName = "Text",siType = 1,lPrec = 4000,lBegPos = 40,lEndPos = 4041,lMaxLen = 4001, },
                new stHdrOO4Ocol() {siColId = 6,szName = "TxPTxDateTime",siType = 12,lPrec = 1,lBegPos = 4043,lEndPos = 4051,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 7,szName = "Order",siType = 2,lPrec = 5,lBegPos = 4053,lEndPos = 4061,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 8,szName = "Provider",siType = 96,lPrec = 10,lBegPos = 4063,lEndPos = 4074,lMaxLen = 11, },
                new stHdrOO4Ocol() {siColId = 9,szName = "Code",siType = 96,lPrec = 7,lBegPos = 4076,lEndPos = 4084,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 10,szName = "Description",siType = 1,lPrec = 60,lBegPos = 4086,lEndPos = 4147,lMaxLen = 61, },
                new stHdrOO4Ocol() {siColId = 11,szName = "MacroSeq",siType = 2,lPrec = 10,lBegPos = 4149,lEndPos = 4157,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 12,szName = "Site",siType = 96,lPrec = 3,lBegPos = 4159,lEndPos = 4163,lMaxLen = 4, },
                new stHdrOO4Ocol() {siColId = 13,szName = "Site2",siType = 96,lPrec = 3,lBegPos = 4165,lEndPos = 4169,lMaxLen = 4, },
                new stHdrOO4Ocol() {siColId = 14,szName = "Surface",siType = 96,lPrec = 6,lBegPos = 4171,lEndPos = 4178,lMaxLen = 7, },
                new stHdrOO4Ocol() {siColId = 15,szName = "Phase",siType = 96,lPrec = 2,lBegPos = 4180,lEndPos = 4183,lMaxLen = 3, },
                new stHdrOO4Ocol() {siColId = 16,szName = "Sequence",siType = 2,lPrec = 5,lBegPos = 4185,lEndPos = 4193,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 17,szName = "Status",siType = 96,lPrec = 1,lBegPos = 4195,lEndPos = 4197,lMaxLen = 2, },
                new stHdrOO4Ocol() {siColId = 18,szName = "Total",siType = 2,lPrec = 0,lBegPos = 4199,lEndPos = 4207,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 19,szName = "InsTotal",siType = 2,lPrec = 0,lBegPos = 4209,lEndPos = 4217,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 20,szName = "HeldTotal",siType = 2,lPrec = 5,lBegPos = 4219,lEndPos = 4227,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 21,szName = "ClaimDoctor",siType = 96,lPrec = 10,lBegPos = 4229,lEndPos = 4240,lMaxLen = 11, },
                new stHdrOO4Ocol() {siColId = 22,szName = "Discipline",siType = 96,lPrec = 15,lBegPos = 4242,lEndPos = 4258,lMaxLen = 16, },
                new stHdrOO4Ocol() {siColId = 23,szName = "Unit",siType = 2,lPrec = 0,lBegPos = 4260,lEndPos = 4268,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 24,szName = "Custom1",siType = 96,lPrec = 6,lBegPos = 4270,lEndPos = 4277,lMaxLen = 7, },
                new stHdrOO4Ocol() {siColId = 25,szName = "Custom2",siType = 96,lPrec = 6,lBegPos = 4279,lEndPos = 4286,lMaxLen = 7, },
                new stHdrOO4Ocol() {siColId = 26,szName = "PtAccepted",siType = 2,lPrec = 5,lBegPos = 4288,lEndPos = 4296,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 27,szName = "PtAcceptDateTime",siType = 12,lPrec = 1,lBegPos = 4298,lEndPos = 4306,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 28,szName = "Treatme2Id",siType = 2,lPrec = 10,lBegPos = 4308,lEndPos = 4316,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 29,szName = "Deleted",siType = 2,lPrec = 5,lBegPos = 4318,lEndPos = 4326,lMaxLen = 8, },
                new stHdrOO4Ocol() {siColId = 30,szName = "Audit",siType = 2,lPrec = 10,lBegPos = 4328,lEndPos = 4336,lMaxLen = 8, },
            };
            // Each secondary index keys on a single column with lPrec 10, so its lKeyLen is 10.
            // The siColIdxId values are siColId numbers: 28 is Treatme2Id, the 28th entry. The
            // secondary entries are not in column order (28, 3, 2), so siIdxId and column position
            // are independent.
            System.Collections.Generic.List<stHdrOO4Oindex> _idx = new System.Collections.Generic.List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() {szTableName = "TXPTX",siIdxId = 1,szName = "TXPTX_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] { 1 } , },
                new stHdrOO4Oindex() {szTableName = "TXPTX",siIdxId = 2,szName = "TXPTX_TREATME2ID",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] { 28 } , },
                new stHdrOO4Oindex() {szTableName = "TXPTX",siIdxId = 3,szName = "TXPTX_TXPLAN",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] { 3 } , },
                new stHdrOO4Oindex() {szTableName = "TXPTX",siIdxId = 4,szName = "TXPTX_TXPOPT",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] { 2 } , },
            };
            TXPTX_col = _col;
            TXPTX_idx = _idx;
            // siNumCol 30 and siNumIdx 4 match the two lists, and lRecSize 4338 is Audit's lEndPos
            // 4336 plus two; lBufSize is set separately and is not derived from these values.
            TXPTX_tab = new stHdrOO4Otbl()
            {
                szTableName = "TXPTX",siNumCol = 30,lRecSize = 4338,lBufSize = 4442,pColumn = TXPTX_col,siNumIdx = 4,siPrimaryIdx = 0,pIndex = TXPTX_idx, 
            };
        }
    }
}
