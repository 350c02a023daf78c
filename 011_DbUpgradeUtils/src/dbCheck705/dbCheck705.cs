/*
 * Hard-coded descriptions of five tables, one class per table. Each constructor builds a list of
 * column entries, then a list of index entries, then a table entry that points at both lists, and
 * GetTableDefn returns that table entry. The numbers in the three kinds of entry depend on each
 * other: column offsets add up to the record size, key lengths add up over the key columns, and
 * the table's counts and primary-index position must match the lists. None of these values is
 * computed, so editing a column or index means rechecking the table entry in the same class.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{

    /// <summary>
    /// BOOKDET has 54 columns, a unique primary index on BookDetail and a non-unique index on Book.
    /// </summary>
    public class BOOKDET
    {

        /// <summary>
        /// Column entries in siColId order; indexes refer to columns by these 1-based ids, not by
        /// list position.
        /// </summary>
        public List<stHdrOO4Ocol> BOOKDET_col { get; set; }
        /// <summary>
        /// Index entries; their order matters because the table's siPrimaryIdx holds a list
        /// position, not a siIdxId.
        /// </summary>
        public List<stHdrOO4Oindex> BOOKDET_idx { get; set; }

        /// <summary>
        /// Built last in the constructor from the two lists above; GetTableDefn hands it out.
        /// </summary>
        public stHdrOO4Otbl BOOKDET_tab { get; set; }

        /// <summary>
        /// Returns whatever BOOKDET_tab holds when called, so a value assigned to the property
        /// after construction replaces the one built here.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return BOOKDET_tab;
        }

        /// <summary>
        /// The parts are built in the order columns, indexes, table because the table initializer
        /// reads BOOKDET_col and BOOKDET_idx; building the table first would leave pColumn and
        /// pIndex null.
        /// </summary>
        public BOOKDET()
        {

            // Every entry follows one layout rule: a column spans lMaxLen bytes from lBegPos to
            // lEndPos = lBegPos + lMaxLen, and the next column starts 2 bytes after that end.
            // After the four leading columns come seven groups, numbered 0 to 6, each holding
            // Opened, From, To and their Second and Third pairs, each group 70 bytes wide. Group
            // n's Opened therefore begins at 40 + 70n, for example 460 for group 6, and NumChair
            // lands at 530.
            BOOKDET_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol { siColId = 1, szName = "BookDetail", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 2, szName = "Book", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 3, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 4, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 5, szName = "Opened0", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 6, szName = "From0", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 7, szName = "To0", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 8, szName = "From0Second", siType = 2, lPrec = 10, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 9, szName = "To0Second", siType = 2, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 10, szName = "From0Third", siType = 2, lPrec = 10, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 11, szName = "To0Third", siType = 2, lPrec = 10, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 12, szName = "Opened1", siType = 2, lPrec = 5, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 13, szName = "From1", siType = 2, lPrec = 10, lBegPos = 120, lEndPos = 128, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 14, szName = "To1", siType = 2, lPrec = 10, lBegPos = 130, lEndPos = 138, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 15, szName = "From1Second", siType = 2, lPrec = 10, lBegPos = 140, lEndPos = 148, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 16, szName = "To1Second", siType = 2, lPrec = 10, lBegPos = 150, lEndPos = 158, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 17, szName = "From1Third", siType = 2, lPrec = 10, lBegPos = 160, lEndPos = 168, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 18, szName = "To1Third", siType = 2, lPrec = 10, lBegPos = 170, lEndPos = 178, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 19, szName = "Opened2", siType = 2, lPrec = 5, lBegPos = 180, lEndPos = 188, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 20, szName = "From2", siType = 2, lPrec = 10, lBegPos = 190, lEndPos = 198, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 21, szName = "To2", siType = 2, lPrec = 10, lBegPos = 200, lEndPos = 208, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 22, szName = "From2Second", siType = 2, lPrec = 10, lBegPos = 210, lEndPos = 218, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 23, szName = "To2Second", siType = 2, lPrec = 10, lBegPos = 220, lEndPos = 228, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 24, szName = "From2Third", siType = 2, lPrec = 10, lBegPos = 230, lEndPos = 238, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 25, szName = "To2Third", siType = 2, lPrec = 10, lBegPos = 240, lEndPos = 248, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 26, szName = "Opened3", siType = 2, lPrec = 5, lBegPos = 250, lEndPos = 258, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 27, szName = "From3", siType = 2, lPrec = 10, lBegPos = 260, lEndPos = 268, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 28, szName = "To3", siType = 2, lPrec = 10, lBegPos = 270, lEndPos = 278, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 29, szName = "From3Second", siType = 2, lPrec = 10, lBegPos = 280, lEndPos = 288, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 30, szName = "To3Second", siType = 2, lPrec = 10, lBegPos = 290, lEndPos = 298, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 31, szName = "From3Third", siType = 2, lPrec = 10, lBegPos = 300, lEndPos = 308, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 32, szName = "To3Third", siType = 2, lPrec = 10, lBegPos = 310, lEndPos = 318, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 33, szName = "Opened4", siType = 2, lPrec = 5, lBegPos = 320, lEndPos = 328, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 34, szName = "From4", siType = 2, lPrec = 10, lBegPos = 330, lEndPos = 338, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 35, szName = "To4", siType = 2, lPrec = 10, lBegPos = 340, lEndPos = 348, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 36, szName = "From4Second", siType = 2, lPrec = 10, lBegPos = 350, lEndPos = 358, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 37, szName = "To4Second", siType = 2, lPrec = 10, lBegPos = 360, lEndPos = 368, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 38, szName = "From4Third", siType = 2, lPrec = 10, lBegPos = 370, lEndPos = 378, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 39, szName = "To4Third", siType = 2, lPrec = 10, lBegPos = 380, lEndPos = 388, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 40, szName = "Opened5", siType = 2, lPrec = 5, lBegPos = 390, lEndPos = 398, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 41, szName = "From5", siType = 2, lPrec = 10, lBegPos = 400, lEndPos = 408, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 42, szName = "To5", siType = 2, lPrec = 10, lBegPos = 410, lEndPos = 418, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 43, szName = "From5Second", siType = 2, lPrec = 10, lBegPos = 420, lEndPos = 428, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 44, szName = "To5Second", siType = 2, lPrec = 10, lBegPos = 430, lEndPos = 438, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 45, szName = "From5Third", siType = 2, lPrec = 10, lBegPos = 440, lEndPos = 448, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 46, szName = "To5Third", siType = 2, lPrec = 10, lBegPos = 450, lEndPos = 458, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 47, szName = "Opened6", siType = 2, lPrec = 5, lBegPos = 460, lEndPos = 468, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 48, szName = "From6", siType = 2, lPrec = 10, lBegPos = 470, lEndPos = 478, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 49, szName = "To6", siType = 2, lPrec = 10, lBegPos = 480, lEndPos = 488, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 50, szName = "From6Second", siType = 2, lPrec = 10, lBegPos = 490, lEndPos = 498, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 51, szName = "To6Second", siType = 2, lPrec = 10, lBegPos = 500, lEndPos = 508, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 52, szName = "From6Third", siType = 2, lPrec = 10, lBegPos = 510, lEndPos = 518, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 53, szName = "To6Third", siType = 2, lPrec = 10, lBegPos = 520, lEndPos = 528, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 54, szName = "NumChair", siType = 2, lPrec = 5, lBegPos = 530, lEndPos = 538, lMaxLen = 8 },
            };
            // Index entries carry siIdxId 1, 2 in list order, so each siIdxId is its list position
            // plus one.
            BOOKDET_idx = new List<stHdrOO4Oindex>();
            // Non-unique index on column 2 alone; lKeyLen 10 is that column's lMaxLen of 8 plus
            // the same 2 bytes that separate column slots.
            BOOKDET_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "BOOKDET",
                siIdxId = 1,
                szName = "BOOKDET_BOOK",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]
                {
            2,
                },
            });
            // Unique primary index on column 1; because it sits at list position 1, the table's
            // siPrimaryIdx is 1 rather than its siIdxId of 2.
            BOOKDET_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "BOOKDET",
                siIdxId = 2,
                szName = "BOOKDET_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]
                {
            1,
                },
            });
            // siNumCol 54 and siNumIdx 2 repeat the list counts, and lRecSize 540 is the last
            // column's lEndPos 538 plus 2, the start a further column would take. All three are
            // literals, so adding a column or index leaves them unchanged unless they are edited
            // too.
            BOOKDET_tab = new stHdrOO4Otbl
            {
                szTableName = "BOOKDET",
                siNumCol = 54,
                lRecSize = 540,
                lBufSize = 858,
                pColumn = BOOKDET_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = BOOKDET_idx
            };
        }
    }

    /// <summary>
    /// BOOKPROV has three columns and one index, a unique primary key on BookDetail and Provider
    /// together.
    /// </summary>
    public class BOOKPROV
    {

        /// <summary>
        /// Column entries referenced by id from the index below.
        /// </summary>
        public List<stHdrOO4Ocol> BOOKPROV_col { get; set; }
        public List<stHdrOO4Oindex> BOOKPROV_idx { get; set; }

        public stHdrOO4Otbl BOOKPROV_tab { get; set; }

        /// <summary>
        /// Returns BOOKPROV_tab as last assigned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return BOOKPROV_tab;
        }

        /// <summary>
        /// Columns and index are built before the table entry that refers to them.
        /// </summary>
        public BOOKPROV()
        {

            // Provider has siType 96 and lMaxLen 11, one more than its lPrec of 10, so it spans 10
            // to 21 and pushes Order to 23. The siType 2 columns take 8 bytes whether lPrec is 10
            // or 5.
            BOOKPROV_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol { siColId = 1, szName = "BookDetail", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 2, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 },
            new stHdrOO4Ocol { siColId = 3, szName = "Order", siType = 2, lPrec = 5, lBegPos = 23, lEndPos = 31, lMaxLen = 8 },
            };
            // The only index, so it sits at list position 0.
            BOOKPROV_idx = new List<stHdrOO4Oindex>();
            // Composite key: siFldsInKey 2 matches the two ids listed. lKeyLen 23 is (8 + 2) for
            // BookDetail plus (11 + 2) for Provider. Order is not part of the key.
            BOOKPROV_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "BOOKPROV",
                siIdxId = 1,
                szName = "BOOKPROV_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 23,
                siColIdxId = new short[]
                {
            1,
            2,
                },
            });
            // siPrimaryIdx 0 selects the sole index by position, and lRecSize 33 is Order's
            // lEndPos 31 plus 2.
            BOOKPROV_tab = new stHdrOO4Otbl
            {
                szTableName = "BOOKPROV",
                siNumCol = 3,
                lRecSize = 33,
                lBufSize = 42,
                pColumn = BOOKPROV_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = BOOKPROV_idx
            };
        }
    }

    /// <summary>
    /// BREAKT has six columns and a single-column primary key on BreakT.
    /// </summary>
    public class BREAKT
    {

        /// <summary>
        /// Column entries whose offsets fix lRecSize below.
        /// </summary>
        public List<stHdrOO4Ocol> BREAKT_col { get; set; }
        public List<stHdrOO4Oindex> BREAKT_idx { get; set; }

        public stHdrOO4Otbl BREAKT_tab { get; set; }

        /// <summary>
        /// Returns BREAKT_tab as last assigned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return BREAKT_tab;
        }

        /// <summary>
        /// Columns, then index, then the table entry that reads them.
        /// </summary>
        public BREAKT()
        {

            // Two columns are sized from lPrec: Description (siType 1) and ProdType (siType 96)
            // both take lPrec + 1 bytes, 31 and 2. ProdType therefore spans 43 to 45, and Minutes
            // starts at 47.
            BREAKT_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol { siColId = 1, szName = "BreakT", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
            new stHdrOO4Ocol { siColId = 3, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 43, lEndPos = 45, lMaxLen = 2 },
            new stHdrOO4Ocol { siColId = 4, szName = "Minutes", siType = 2, lPrec = 5, lBegPos = 47, lEndPos = 55, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 5, szName = "BeginMinutes", siType = 2, lPrec = 10, lBegPos = 57, lEndPos = 65, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 6, szName = "EndMinutes", siType = 2, lPrec = 10, lBegPos = 67, lEndPos = 75, lMaxLen = 8 },
            };
            BREAKT_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 10 is column 1's 8 bytes plus 2.
            BREAKT_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "BREAKT",
                siIdxId = 1,
                szName = "BREAKT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]
                {
            1,
                },
            });
            // lRecSize 77 is EndMinutes' lEndPos 75 plus 2, and siPrimaryIdx 0 points at the sole
            // index.
            BREAKT_tab = new stHdrOO4Otbl
            {
                szTableName = "BREAKT",
                siNumCol = 6,
                lRecSize = 77,
                lBufSize = 98,
                pColumn = BREAKT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = BREAKT_idx
            };
        }
    }

    /// <summary>
    /// CANCEL has seven columns and is keyed on Cancel, a siType 96 column. The other single-column
    /// primary keys here are siType 2.
    /// </summary>
    public class CANCEL
    {

        /// <summary>
        /// Column entries; the key column is the first.
        /// </summary>
        public List<stHdrOO4Ocol> CANCEL_col { get; set; }
        public List<stHdrOO4Oindex> CANCEL_idx { get; set; }

        public stHdrOO4Otbl CANCEL_tab { get; set; }

        /// <summary>
        /// Returns CANCEL_tab as last assigned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CANCEL_tab;
        }

        /// <summary>
        /// Builds columns, then index, then table, in the same dependency order as the other
        /// classes.
        /// </summary>
        public CANCEL()
        {

            // Cancel and ChargeCode, with lPrec 6, take 7 bytes each, and Description takes 31.
            // The 8-byte columns keep the 2-byte gap, so Excused spans 42 to 50 and Type starts at
            // 52.
            CANCEL_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol { siColId = 1, szName = "Cancel", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
            new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
            new stHdrOO4Ocol { siColId = 3, szName = "Excused", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 5, szName = "Default", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 6, szName = "ChargeCode", siType = 96, lPrec = 6, lBegPos = 72, lEndPos = 79, lMaxLen = 7 },
            new stHdrOO4Ocol { siColId = 7, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 81, lEndPos = 89, lMaxLen = 8 },
            };
            CANCEL_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is the key column's 7 bytes plus 2, showing the key length follows the
            // column width rather than a fixed 10.
            CANCEL_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "CANCEL",
                siIdxId = 1,
                szName = "CANCEL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[]
                {
            1,
                },
            });
            // lRecSize 91 is Inactive's lEndPos 89 plus 2, and siNumCol 7 matches the list.
            CANCEL_tab = new stHdrOO4Otbl
            {
                szTableName = "CANCEL",
                siNumCol = 7,
                lRecSize = 91,
                lBufSize = 114,
                pColumn = CANCEL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CANCEL_idx
            };
        }
    }

    /// <summary>
    /// CAPFWARN has nine columns and three indexes: non-unique on CApReq, unique primary on
    /// CApFWarn, and non-unique on Type, Id and Treatment together.
    /// </summary>
    public class CAPFWARN
    {

        /// <summary>
        /// Column entries; the three-field index refers to ids 3 to 5 here.
        /// </summary>
        public List<stHdrOO4Ocol> CAPFWARN_col { get; set; }
        public List<stHdrOO4Oindex> CAPFWARN_idx { get; set; }

        public stHdrOO4Otbl CAPFWARN_tab { get; set; }

        /// <summary>
        /// Returns CAPFWARN_tab as last assigned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CAPFWARN_tab;
        }

        /// <summary>
        /// All three indexes must be in the list before the table entry is built, since siNumIdx
        /// and siPrimaryIdx describe that list.
        /// </summary>
        public CAPFWARN()
        {

            // WarnMessage, siType 1 with lPrec 255, takes 256 bytes from 60 to 316. Every later
            // column therefore starts beyond 318, and the record reaches 338.
            CAPFWARN_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol { siColId = 1, szName = "CApFWarn", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 2, szName = "CApReq", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 4, szName = "Id", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 5, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 6, szName = "WarnId", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 7, szName = "WarnMessage", siType = 1, lPrec = 255, lBegPos = 60, lEndPos = 316, lMaxLen = 256 },
            new stHdrOO4Ocol { siColId = 8, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 318, lEndPos = 326, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 9, szName = "State", siType = 2, lPrec = 5, lBegPos = 328, lEndPos = 336, lMaxLen = 8 },
            };
            CAPFWARN_idx = new List<stHdrOO4Oindex>();
            // siIdxId 1 at list position 0, placed before the primary index; that placement is why
            // siPrimaryIdx below is 1.
            CAPFWARN_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "CAPFWARN",
                siIdxId = 1,
                szName = "CAPFWARN_CAPREQ",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]
                {
            2,
                },
            });
            // The primary index at list position 1; moving it in the list would require changing
            // siPrimaryIdx to match.
            CAPFWARN_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "CAPFWARN",
                siIdxId = 2,
                szName = "CAPFWARN_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]
                {
            1,
                },
            });
            // Three-field key: siColIdxId lists ids 3, 4 and 5, siFldsInKey 3 matches, and lKeyLen
            // 30 is three 8-byte columns each plus 2. The ids are 1-based column ids, so 5 is
            // Treatment, not WarnId, which sits at zero-based list position 5.
            CAPFWARN_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "CAPFWARN",
                siIdxId = 3,
                szName = "CAPFWARN_TYPEID",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[]
                {
            3,
            4,
            5,
                },
            });
            // siNumIdx 3 matches the three entries, siPrimaryIdx 1 selects CAPFWARN_PRIMARY by
            // list position, and lRecSize 338 is State's lEndPos 336 plus 2.
            CAPFWARN_tab = new stHdrOO4Otbl
            {
                szTableName = "CAPFWARN",
                siNumCol = 9,
                lRecSize = 338,
                lBufSize = 378,
                pColumn = CAPFWARN_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = CAPFWARN_idx
            };
        }
    }
}
