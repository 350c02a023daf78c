/*
 * Holds fixed layout descriptions for seven tables, TXHVACC, TXHVDISC, TXHVHIDE, TXHVIEW, TXHVMOD,
 * TXPDX and TXPDXH, as column, index and table header objects from dbCheckShared. Each class's
 * constructor builds its column list first, then its index list, then a table header whose pColumn
 * and pIndex are taken from those two lists, so the lists have to exist before the header
 * initializer runs. GetTableDefn only hands back that prebuilt header; nothing here reads a
 * database. Throughout, each column begins two bytes after the previous column's lEndPos, lRecSize
 * is the last lEndPos plus two, and an index's lKeyLen is the sum of lMaxLen plus two over its key
 * columns.
 */
namespace DbUpgradeUtils.dbCheck710
{
    using System.Collections.Generic;


    /// <summary>
    /// Layout of TXHVACC: three eight-byte columns with a two-column primary key on TxHView and
    /// SLevel; Access is the only column outside the key.
    /// </summary>
    public class TXHVACC
    {

        #region Public Properties

        /// <summary>
        /// Column descriptors in siColId order; the constructor passes this list to the header as
        /// pColumn, so its count and offsets must agree with the header's siNumCol and lRecSize.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> TXHVACC_col { get; set; }
        /// <summary>
        /// Index descriptors; the entry at position 0 is the one the header's siPrimaryIdx selects.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> TXHVACC_idx { get; set; }
        /// <summary>
        /// Header combining both lists with the record and buffer sizes; it is what GetTableDefn
        /// returns and is assigned last in the constructor.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl TXHVACC_tab { get; set; }

        #endregion

        /// <summary>
        ///  The table headers will be superimposed on top of the data buffers to simplify access to the
        ///  fields.  Therefore, the column defns etc must already match the DB columns for this table.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return TXHVACC_tab; }

        #region Constructors

        /// <summary>
        /// Builds the descriptors in a fixed order: columns, then the index, then the header that
        /// refers to both. Moving the header block first would set pColumn and pIndex from
        /// properties that have not yet been assigned and are still null.
        /// </summary>
        public TXHVACC()
        {

            // Offsets: TxHView 0 to 8, SLevel 10 to 18, Access 20 to 28. Each lEndPos is lBegPos
            // plus lMaxLen, and each next lBegPos is the previous lEndPos plus two.
            TXHVACC_col = new List<dbCheckShared.stHdrOO4Ocol>
              {
                new dbCheckShared.stHdrOO4Ocol() {
                    // siColId numbers start at 1 and are the values that siColIdxId in the index
                    // refers to. For siType 2 columns lMaxLen stays 8 whether lPrec is 10 or 5.
                    siColId = 1,
                    szName = "TxHView",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 2,
                    szName = "SLevel",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 3,
                    szName = "Access",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                    }
              };

            // One primary index, flagged unique; siFldsInKey 2 matches the two entries in
            // siColIdxId.
            TXHVACC_idx = new List<dbCheckShared.stHdrOO4Oindex>
              {
                new dbCheckShared.stHdrOO4Oindex() {
                    // lKeyLen 20 is (8 + 2) for TxHView plus (8 + 2) for SLevel, the same two-byte
                    // spacing the record layout uses.
                    szTableName = "TXHVACC",
                    siIdxId = 1,
                    szName = "TXHVACC_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[2] { 1, 2 },
                    }
              };

            // siNumCol 3 and siNumIdx 1 match the list counts, and lRecSize 30 is Access's lEndPos
            // 28 plus two. lBufSize 42 is set on its own, larger than lRecSize, and is not
            // computed from the columns here. siPrimaryIdx 0 is a zero-based position in pIndex,
            // while the index it points at carries siIdxId 1.
            TXHVACC_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "TXHVACC",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = TXHVACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TXHVACC_idx,
            };

        }

        #endregion

    }

    /// <summary>
    /// Layout of TXHVDISC: TxHView plus a siType 96 Discipline column, with the two columns
    /// together forming the primary key.
    /// </summary>
    public class TXHVDISC
    {

        #region Public Properties

        /// <summary>
        /// Column descriptors passed to the header as pColumn; their offsets must stay in step with
        /// lRecSize below.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> TXHVDISC_col { get; set; }
        /// <summary>
        /// Single-entry index list, passed to the header as pIndex.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> TXHVDISC_idx { get; set; }
        /// <summary>
        /// Header returned by GetTableDefn, assigned last in the constructor.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl TXHVDISC_tab { get; set; }

        #endregion

        /// <summary>
        ///  The table headers will be superimposed on top of the data buffers to simplify access to the
        ///  fields.  Therefore, the column defns etc must already match the DB columns for this table.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return TXHVDISC_tab; }

        #region Constructors

        /// <summary>
        /// Same build order as the other classes here: columns, then index, then header.
        /// </summary>
        public TXHVDISC()
        {

            // Discipline is the only column here whose width follows lPrec. For siType 96, lMaxLen
            // is lPrec plus one, so 15 gives 16, and the column runs from 10 to 26.
            TXHVDISC_col = new List<dbCheckShared.stHdrOO4Ocol>
              {
                new dbCheckShared.stHdrOO4Ocol() {
                    // Leading key column, laid out as in every other TxHView table here: offset 0
                    // to 8, lMaxLen 8.
                    siColId = 1,
                    szName = "TxHView",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 2,
                    szName = "Discipline",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 10,
                    lEndPos = 26,
                    lMaxLen = 16,
                    }
              };

            // Composite primary key over TxHView and Discipline, column ids 1 and 2.
            TXHVDISC_idx = new List<dbCheckShared.stHdrOO4Oindex>
              {
                new dbCheckShared.stHdrOO4Oindex() {
                    // lKeyLen 28 is (8 + 2) + (16 + 2). Key lengths follow the wider Discipline
                    // column rather than a fixed size per field.
                    szTableName = "TXHVDISC",
                    siIdxId = 1,
                    szName = "TXHVDISC_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 28,
                    siColIdxId = new short[2] { 1, 2 },
                    }
              };

            // lRecSize 28 is Discipline's lEndPos 26 plus two, and siNumCol 2 and siNumIdx 1 match
            // the lists. lBufSize 30 is only two bytes above lRecSize here, so it is not a fixed
            // multiple of the column count.
            TXHVDISC_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "TXHVDISC",
                siNumCol = 2,
                lRecSize = 28,
                lBufSize = 30,
                pColumn = TXHVDISC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TXHVDISC_idx,
            };

        }

        #endregion

    }

    /// <summary>
    /// Layout of TXHVHIDE: TxHView and ColIndex, both siType 2, which together form the primary
    /// key.
    /// </summary>
    public class TXHVHIDE
    {

        #region Public Properties

        /// <summary>
        /// Two column descriptors whose order follows siColId.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> TXHVHIDE_col { get; set; }
        /// <summary>
        /// Index list; its first entry is the primary index.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> TXHVHIDE_idx { get; set; }
        /// <summary>
        /// Header returned by GetTableDefn.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl TXHVHIDE_tab { get; set; }

        #endregion

        /// <summary>
        ///  The table headers will be superimposed on top of the data buffers to simplify access to the
        ///  fields.  Therefore, the column defns etc must already match the DB columns for this table.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return TXHVHIDE_tab; }

        #region Constructors

        /// <summary>
        /// Builds columns, index and header in that order; the header reads the two lists when it
        /// is created.
        /// </summary>
        public TXHVHIDE()
        {

            // Both columns use the eight-byte siType 2 layout, so ColIndex starts at 8 + 2 = 10
            // and ends at 18.
            TXHVHIDE_col = new List<dbCheckShared.stHdrOO4Ocol>
              {
                new dbCheckShared.stHdrOO4Ocol() {
                    // Column 1 keeps lPrec 10, as ColIndex does here, while many siType 2 columns
                    // elsewhere use lPrec 5; lMaxLen is 8 in both cases.
                    siColId = 1,
                    szName = "TxHView",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 2,
                    szName = "ColIndex",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                    }
              };

            // Primary key covering both columns, as siColIdxId { 1, 2 } and siFldsInKey 2 show.
            TXHVHIDE_idx = new List<dbCheckShared.stHdrOO4Oindex>
              {
                new dbCheckShared.stHdrOO4Oindex() {
                    // lKeyLen 20 = (8 + 2) + (8 + 2). This matches TXHVACC and TXHVMOD because
                    // their key columns have the same widths.
                    szTableName = "TXHVHIDE",
                    siIdxId = 1,
                    szName = "TXHVHIDE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[2] { 1, 2 },
                    }
              };

            // lRecSize 20 is ColIndex's lEndPos 18 plus two; lBufSize 26 is six bytes more.
            TXHVHIDE_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "TXHVHIDE",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 26,
                pColumn = TXHVHIDE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TXHVHIDE_idx,
            };

        }

        #endregion

    }

    /// <summary>
    /// Layout of TXHVIEW, the widest TxHView table: 31 columns keyed by TxHView alone. Most are
    /// eight-byte siType 2 values, plus one siType 1 Description and two siType 96 phase columns.
    /// </summary>
    public class TXHVIEW
    {

        #region Public Properties

        /// <summary>
        /// 31 column descriptors; the header's siNumCol must equal this count.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> TXHVIEW_col { get; set; }
        /// <summary>
        /// Only the primary index; this list has no secondary entry.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> TXHVIEW_idx { get; set; }
        /// <summary>
        /// Header returned by GetTableDefn.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl TXHVIEW_tab { get; set; }

        #endregion

        /// <summary>
        ///  The table headers will be superimposed on top of the data buffers to simplify access to the
        ///  fields.  Therefore, the column defns etc must already match the DB columns for this table.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return TXHVIEW_tab; }

        #region Constructors

        /// <summary>
        /// Builds the 31 columns, the single index and then the header, in that order.
        /// </summary>
        public TXHVIEW()
        {

            // Offsets advance by ten for each siType 2 column (lMaxLen 8 plus the two-byte gap).
            // Description takes lPrec 30 plus one, 31 bytes, from 10 to 41, which pushes ShowStsE
            // to 43. PhaseFrom and PhaseTo take lPrec 2 plus one, 3 bytes, so they advance by
            // five: 173 to 176, then 178 to 181, and DateFrom starts at 183.
            TXHVIEW_col = new List<dbCheckShared.stHdrOO4Ocol>
              {
                new dbCheckShared.stHdrOO4Ocol() {
                    // Sole key column, at offset 0 as in the other TxHView tables in this group.
                    siColId = 1,
                    szName = "TxHView",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 10,
                    lEndPos = 41,
                    lMaxLen = 31,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 3,
                    szName = "ShowStsE",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 43,
                    lEndPos = 51,
                    lMaxLen = 8,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 4,
                    szName = "ShowStsP",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 53,
                    lEndPos = 61,
                    lMaxLen = 8,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 5,
                    szName = "ShowStsI",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 63,
                    lEndPos = 71,
                    lMaxLen = 8,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 6,
                    szName = "ShowStsC",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 73,
                    lEndPos = 81,
                    lMaxLen = 8,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 7,
                    szName = "ShowStsA",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 83,
                    lEndPos = 91,
                    lMaxLen = 8,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 8,
                    szName = "ShowStsV",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 93,
                    lEndPos = 101,
                    lMaxLen = 8,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 9,
                    szName = "ShowStrikeouts",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 103,
                    lEndPos = 111,
                    lMaxLen = 8,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 10,
                    szName = "ShowDeleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 113,
                    lEndPos = 121,
                    lMaxLen = 8,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 11,
                    szName = "ShowNotesByMod",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 123,
                    lEndPos = 131,
                    lMaxLen = 8,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 12,
                    szName = "ShowFullNotes",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 133,
                    lEndPos = 141,
                    lMaxLen = 8,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 13,
                    szName = "ShowSteps",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 143,
                    lEndPos = 151,
                    lMaxLen = 8,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 14,
                    szName = "ShowAppts",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 153,
                    lEndPos = 161,
                    lMaxLen = 8,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 15,
                    szName = "ShowRecalls",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 163,
                    lEndPos = 171,
                    lMaxLen = 8,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 16,
                    szName = "PhaseFrom",
                    siType = 96,
                    lPrec = 2,
                    lBegPos = 173,
                    lEndPos = 176,
                    lMaxLen = 3,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 17,
                    szName = "PhaseTo",
                    siType = 96,
                    lPrec = 2,
                    lBegPos = 178,
                    lEndPos = 181,
                    lMaxLen = 3,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 18,
                    szName = "DateFrom",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 183,
                    lEndPos = 191,
                    lMaxLen = 8,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 19,
                    szName = "DateFromType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 193,
                    lEndPos = 201,
                    lMaxLen = 8,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 20,
                    szName = "DateTo",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 203,
                    lEndPos = 211,
                    lMaxLen = 8,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 21,
                    szName = "DateToType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 213,
                    lEndPos = 221,
                    lMaxLen = 8,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 22,
                    szName = "Sort1",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 223,
                    lEndPos = 231,
                    lMaxLen = 8,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 23,
                    szName = "Sort2",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 233,
                    lEndPos = 241,
                    lMaxLen = 8,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 24,
                    szName = "SortPToEnd",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 243,
                    lEndPos = 251,
                    lMaxLen = 8,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 25,
                    szName = "ShowNotes",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 253,
                    lEndPos = 261,
                    lMaxLen = 8,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 26,
                    szName = "Sort3",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 263,
                    lEndPos = 271,
                    lMaxLen = 8,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 27,
                    szName = "ShowForms",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 273,
                    lEndPos = 281,
                    lMaxLen = 8,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 28,
                    szName = "AppUserFormat",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 283,
                    lEndPos = 291,
                    lMaxLen = 8,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 29,
                    szName = "ListTxByAppoint",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 293,
                    lEndPos = 301,
                    lMaxLen = 8,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 30,
                    szName = "SortTxNotesByTx",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 303,
                    lEndPos = 311,
                    lMaxLen = 8,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 31,
                    szName = "HideInactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 313,
                    lEndPos = 321,
                    lMaxLen = 8,
                    }
              };

            // Single-column primary index on TxHView.
            TXHVIEW_idx = new List<dbCheckShared.stHdrOO4Oindex>
              {
                new dbCheckShared.stHdrOO4Oindex() {
                    // lKeyLen 10 is TxHView's lMaxLen 8 plus two.
                    szTableName = "TXHVIEW",
                    siIdxId = 1,
                    szName = "TXHVIEW_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[1] { 1 },
                    }
              };

            // lRecSize 323 is HideInactive's lEndPos 321 plus two. lBufSize 490 is set separately
            // and is 167 bytes above lRecSize.
            TXHVIEW_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "TXHVIEW",
                siNumCol = 31,
                lRecSize = 323,
                lBufSize = 490,
                pColumn = TXHVIEW_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TXHVIEW_idx,
            };

        }

        #endregion

    }

    /// <summary>
    /// Layout of TXHVMOD: TxHView, Module and Order, keyed on TxHView and Module, with the same
    /// offsets and sizes as TXHVACC.
    /// </summary>
    public class TXHVMOD
    {

        #region Public Properties

        /// <summary>
        /// Column descriptors; three entries, matching siNumCol.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> TXHVMOD_col { get; set; }
        /// <summary>
        /// Index list holding only the primary index.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> TXHVMOD_idx { get; set; }
        /// <summary>
        /// Header returned by GetTableDefn.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl TXHVMOD_tab { get; set; }

        #endregion

        /// <summary>
        ///  The table headers will be superimposed on top of the data buffers to simplify access to the
        ///  fields.  Therefore, the column defns etc must already match the DB columns for this table.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return TXHVMOD_tab; }

        #region Constructors

        /// <summary>
        /// Same construction order as the other tables: lists first, header last.
        /// </summary>
        public TXHVMOD()
        {

            // Module and Order follow at 10 to 18 and 20 to 28. Order is outside the key.
            TXHVMOD_col = new List<dbCheckShared.stHdrOO4Ocol>
              {
                new dbCheckShared.stHdrOO4Ocol() {
                    // Column 1, named as the first key field by siColIdxId.
                    siColId = 1,
                    szName = "TxHView",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 2,
                    szName = "Module",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 3,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                    }
              };

            // Primary key on TxHView and Module, column ids 1 and 2.
            TXHVMOD_idx = new List<dbCheckShared.stHdrOO4Oindex>
              {
                new dbCheckShared.stHdrOO4Oindex() {
                    // lKeyLen 20 comes from two eight-byte key columns, each counted with its
                    // two-byte gap.
                    szTableName = "TXHVMOD",
                    siIdxId = 1,
                    szName = "TXHVMOD_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[2] { 1, 2 },
                    }
              };

            // lRecSize 30 is Order's lEndPos 28 plus two. All sizes repeat TXHVACC's, since both
            // tables have three eight-byte columns.
            TXHVMOD_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "TXHVMOD",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = TXHVMOD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TXHVMOD_idx,
            };

        }

        #endregion

    }

    /// <summary>
    /// Layout of TXPDX: nine columns keyed by TxPDx, with a second, non-primary index on TxPlan and
    /// Order.
    /// </summary>
    public class TXPDX
    {

        #region Public Properties

        /// <summary>
        /// Nine column descriptors, including three siType 1 columns whose widths make up most of
        /// the record size.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> TXPDX_col { get; set; }
        /// <summary>
        /// Two index descriptors: position 0 is the primary, position 1 the TxPlan index.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> TXPDX_idx { get; set; }
        /// <summary>
        /// Header returned by GetTableDefn.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl TXPDX_tab { get; set; }

        #endregion

        /// <summary>
        ///  The table headers will be superimposed on top of the data buffers to simplify access to the
        ///  fields.  Therefore, the column defns etc must already match the DB columns for this table.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return TXPDX_tab; }

        #region Constructors

        /// <summary>
        /// Builds the columns, both indexes and then the header.
        /// </summary>
        public TXPDX()
        {

            // siType 1 columns reserve lPrec plus one bytes: Description takes 256 bytes from 31
            // to 287, ShortDesc 21 from 289 to 310, and Note 4001 from 312 to 4313. The eight-byte
            // columns after Note then sit at 4315, 4325 and 4335.
            TXPDX_col = new List<dbCheckShared.stHdrOO4Ocol>
              {
                new dbCheckShared.stHdrOO4Ocol() {
                    // TxPDx sits at offset 0 as the only primary key column; TxPlan follows at 10.
                    siColId = 1,
                    szName = "TxPDx",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 2,
                    szName = "TxPlan",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 3,
                    szName = "DiagCode",
                    siType = 96,
                    lPrec = 8,
                    lBegPos = 20,
                    lEndPos = 29,
                    lMaxLen = 9,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 4,
                    szName = "Description",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 31,
                    lEndPos = 287,
                    lMaxLen = 256,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 5,
                    szName = "ShortDesc",
                    siType = 1,
                    lPrec = 20,
                    lBegPos = 289,
                    lEndPos = 310,
                    lMaxLen = 21,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 6,
                    szName = "Note",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 312,
                    lEndPos = 4313,
                    lMaxLen = 4001,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 7,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4315,
                    lEndPos = 4323,
                    lMaxLen = 8,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 8,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4325,
                    lEndPos = 4333,
                    lMaxLen = 8,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 9,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4335,
                    lEndPos = 4343,
                    lMaxLen = 8,
                    }
              };

            // Primary index first, then the secondary; siPrimaryIdx below depends on the primary
            // staying at position 0.
            TXPDX_idx = new List<dbCheckShared.stHdrOO4Oindex>
              {
                new dbCheckShared.stHdrOO4Oindex() {
                    // The primary has one key field and lKeyLen 10. The second entry has siPrimary
                    // and siUnique 0, and its siColIdxId { 2, 7 } names TxPlan and Order, which
                    // are not adjacent in the record; its lKeyLen 20 is still (8 + 2) + (8 + 2).
                    szTableName = "TXPDX",
                    siIdxId = 1,
                    szName = "TXPDX_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[1] { 1 },
                    },
                new dbCheckShared.stHdrOO4Oindex() {
                    szTableName = "TXPDX",
                    siIdxId = 2,
                    szName = "TXPDX_TXPLAN",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[2] { 2, 7 },
                    }
              };

            // lRecSize 4345 is Audit's lEndPos 4343 plus two, and siNumIdx 2 matches the two index
            // entries. lBufSize 4370 is 25 above lRecSize.
            TXPDX_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "TXPDX",
                siNumCol = 9,
                lRecSize = 4345,
                lBufSize = 4370,
                pColumn = TXPDX_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = TXPDX_idx,
            };

        }

        #endregion

    }

    /// <summary>
    /// Layout of TXPDXH: the TXPDX columns preceded by a new TxPDxH key column, with TxPDx kept as
    /// a plain column that has its own index.
    /// </summary>
    public class TXPDXH
    {

        #region Public Properties

        /// <summary>
        /// Ten column descriptors, one more than TXPDX.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> TXPDXH_col { get; set; }
        /// <summary>
        /// Primary index plus a secondary index on TxPDx.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> TXPDXH_idx { get; set; }
        /// <summary>
        /// Header returned by GetTableDefn.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl TXPDXH_tab { get; set; }

        #endregion

        /// <summary>
        ///  The table headers will be superimposed on top of the data buffers to simplify access to the
        ///  fields.  Therefore, the column defns etc must already match the DB columns for this table.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return TXPDXH_tab; }

        #region Constructors

        /// <summary>
        /// Builds columns, indexes and header in that order, as in TXPDX.
        /// </summary>
        public TXPDXH()
        {

            // Because TxPDxH takes the first ten bytes, every column from TxPDx onward starts ten
            // bytes later than its TXPDX counterpart: TxPlan moves from 10 to 20, DiagCode from 20
            // to 30, Note from 312 to 322 and Audit from 4335 to 4345.
            TXPDXH_col = new List<dbCheckShared.stHdrOO4Ocol>
              {
                new dbCheckShared.stHdrOO4Ocol() {
                    // New key column at offset 0. The siColId of every following column is one
                    // higher than in TXPDX, so TxPDx is column 2 here.
                    siColId = 1,
                    szName = "TxPDxH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 2,
                    szName = "TxPDx",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 3,
                    szName = "TxPlan",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 4,
                    szName = "DiagCode",
                    siType = 96,
                    lPrec = 8,
                    lBegPos = 30,
                    lEndPos = 39,
                    lMaxLen = 9,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 5,
                    szName = "Description",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 41,
                    lEndPos = 297,
                    lMaxLen = 256,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 6,
                    szName = "ShortDesc",
                    siType = 1,
                    lPrec = 20,
                    lBegPos = 299,
                    lEndPos = 320,
                    lMaxLen = 21,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 7,
                    szName = "Note",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 322,
                    lEndPos = 4323,
                    lMaxLen = 4001,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 8,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4325,
                    lEndPos = 4333,
                    lMaxLen = 8,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 9,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4335,
                    lEndPos = 4343,
                    lMaxLen = 8,
                    },
                new dbCheckShared.stHdrOO4Ocol() {
                    siColId = 10,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4345,
                    lEndPos = 4353,
                    lMaxLen = 8,
                    }
              };

            // Keep the primary index first, since siPrimaryIdx 0 selects it by position.
            TXPDXH_idx = new List<dbCheckShared.stHdrOO4Oindex>
              {
                new dbCheckShared.stHdrOO4Oindex() {
                    // Both entries have one key field and lKeyLen 10 (8 + 2): the primary on
                    // TxPDxH (column 1), and the second, flagged siUnique 0, on TxPDx (column 2).
                    szTableName = "TXPDXH",
                    siIdxId = 1,
                    szName = "TXPDXH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[1] { 1 },
                    },
                new dbCheckShared.stHdrOO4Oindex() {
                    szTableName = "TXPDXH",
                    siIdxId = 2,
                    szName = "TXPDXH_TXPDX",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[1] { 2 },
                    }
              };

            // lRecSize 4355 is Audit's lEndPos 4353 plus two, ten more than TXPDX's 4345; lBufSize
            // 4386 is 31 above it.
            TXPDXH_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "TXPDXH",
                siNumCol = 10,
                lRecSize = 4355,
                lBufSize = 4386,
                pColumn = TXPDXH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = TXPDXH_idx,
            };

        }

        #endregion

    }
}
