/*
 * Builds a fixed, in-memory definition of the BOOK table, with 21 columns and two indexes, and
 * returns its header through GetTableDefn. The constructor fills the column list first, then a
 * local index list, and last the header, which is given both lists through pColumn and pIndex.
 * Each column's byte range is chained to the one before it, and the header's record size and each
 * index's key length agree with those widths. Every value is a literal, so any edit must keep
 * offsets, counts and sizes in step by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class BOOK
    {
        /// <summary>
        /// Columns in record order: list position i holds siColId i + 1. Index entries refer to
        /// columns by that siColId, not by name.
        /// </summary>
        public List<stHdrOO4Ocol> BOOK_col { get; set; }
        /// <summary>
        /// Index definitions in the order they were added. The order matters because the header's
        /// siPrimaryIdx records a list position.
        /// </summary>
        public List<stHdrOO4Oindex> BOOK_idx { get; set; }
        public stHdrOO4Otbl BOOK_tab { get; set; }
        /// <summary>
        /// Returns whatever BOOK_tab holds now. The property has a public setter, so a caller that
        /// replaced it gets the replacement, and nothing is rebuilt or checked here.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.BOOK_tab;
        }
        /// <summary>
        /// The header is built last because it reads BOOK_col and BOOK_idx. If it were built
        /// earlier, pColumn and pIndex would be given null. Replacing BOOK_col or BOOK_idx after
        /// construction does not update the header.
        /// </summary>
        public BOOK()
        {
            // Every entry keeps lEndPos = lBegPos + lMaxLen, and the next lBegPos is lEndPos + 2.
            // For example, Name runs from 10 to 10 + 64 = 74, so Tab1Name starts at 76. Inserting
            // or widening a column means shifting every later offset and lRecSize.
            this.BOOK_col = new List<stHdrOO4Ocol> {
            new stHdrOO4Ocol()
            {
                // All siType 2 columns take 8 bytes whatever their lPrec (10 or 5). The siType 96
                // columns take lPrec + 1 bytes: Name 63 becomes 64, and each Tab name 15 becomes
                // 16.
                siColId = 1,
                szName = "Book",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = "Name",
                siType = 96,
                lPrec = 63,
                lBegPos = 10,
                lEndPos = 74,
                lMaxLen = 64
            },
            new stHdrOO4Ocol()
            {
                siColId = 3,
                szName = "Tab1Name",
                siType = 96,
                lPrec = 15,
                lBegPos = 76,
                lEndPos = 92,
                lMaxLen = 16
            },
            new stHdrOO4Ocol()
            {
                siColId = 4,
                szName = "Tab1Days",
                siType = 2,
                lPrec = 10,
                lBegPos = 94,
                lEndPos = 102,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 5,
                szName = "Tab2Name",
                siType = 96,
                lPrec = 15,
                lBegPos = 104,
                lEndPos = 120,
                lMaxLen = 16
            },
            new stHdrOO4Ocol()
            {
                siColId = 6,
                szName = "Tab2Days",
                siType = 2,
                lPrec = 10,
                lBegPos = 122,
                lEndPos = 130,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 7,
                szName = "Tab3Name",
                siType = 96,
                lPrec = 15,
                lBegPos = 132,
                lEndPos = 148,
                lMaxLen = 16
            },
            new stHdrOO4Ocol()
            {
                siColId = 8,
                szName = "Tab3Days",
                siType = 2,
                lPrec = 10,
                lBegPos = 150,
                lEndPos = 158,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 9,
                szName = "Tab4Name",
                siType = 96,
                lPrec = 15,
                lBegPos = 160,
                lEndPos = 176,
                lMaxLen = 16
            },
            new stHdrOO4Ocol()
            {
                siColId = 10,
                szName = "Tab4Days",
                siType = 2,
                lPrec = 10,
                lBegPos = 178,
                lEndPos = 186,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 11,
                szName = "Flag",
                siType = 2,
                lPrec = 10,
                lBegPos = 188,
                lEndPos = 196,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 12,
                szName = "HasReserves",
                siType = 2,
                lPrec = 5,
                lBegPos = 198,
                lEndPos = 206,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 13,
                szName = "DisplayReserves",
                siType = 2,
                lPrec = 5,
                lBegPos = 208,
                lEndPos = 216,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 14,
                szName = "ColsPerPage",
                siType = 2,
                lPrec = 5,
                lBegPos = 218,
                lEndPos = 226,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 15,
                szName = "SortChair",
                siType = 2,
                lPrec = 5,
                lBegPos = 228,
                lEndPos = 236,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 16,
                szName = "ReservesByProvider",
                siType = 2,
                lPrec = 5,
                lBegPos = 238,
                lEndPos = 246,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 17,
                szName = "ShowAllProviders",
                siType = 2,
                lPrec = 5,
                lBegPos = 248,
                lEndPos = 256,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 18,
                szName = "DynamicCol",
                siType = 2,
                lPrec = 5,
                lBegPos = 258,
                lEndPos = 266,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 19,
                szName = "ReserveClinic",
                siType = 2,
                lPrec = 10,
                lBegPos = 268,
                lEndPos = 276,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 20,
                szName = "ShowSecondaryAppts",
                siType = 2,
                lPrec = 5,
                lBegPos = 278,
                lEndPos = 286,
                lMaxLen = 8
            },
             new stHdrOO4Ocol()
            {
                siColId = 21,
                szName = "Inactive",
                siType = 2,
                lPrec = 5,
                lBegPos = 288,
                lEndPos = 296,
                lMaxLen = 8
            } };
            List < stHdrOO4Oindex > tempvar = new List<stHdrOO4Oindex>();
            // Non-unique index on column 2 (Name). lKeyLen 66 is Name's lMaxLen 64 plus the same
            // two-byte gap used between columns. siFldsInKey must equal the length of siColIdxId.
            tempvar.Add(new stHdrOO4Oindex() {
                szTableName = "BOOK",
                siIdxId = 1,
                szName = "BOOK_NAME",
                siPrimary =0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 66,
                siColIdxId = new short[] { 2 }
            });
            // Unique primary key on column 1 (Book), 8 + 2 = 10 bytes. Its siIdxId is 2, matching
            // its list position + 1.
            tempvar.Add(new stHdrOO4Oindex()
            {
                szTableName = "BOOK",
                siIdxId = 2,
                szName = "BOOK_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            this.BOOK_idx = tempvar; 
            // siNumCol 21 and siNumIdx 2 restate the list counts; they are not computed from them.
            // lRecSize 298 is the last lEndPos, 296, plus 2. siPrimaryIdx 1 is BOOK_PRIMARY's
            // zero-based position in BOOK_idx, not its siIdxId, so swapping the two Add calls
            // would need it set to 0. lBufSize 386 is a literal larger than lRecSize and is not
            // worked out from the columns.
            this.BOOK_tab = new stHdrOO4Otbl() {
                szTableName = "BOOK",
                siNumCol = 21,
                lRecSize = 298,
                lBufSize = 386,
                pColumn = this.BOOK_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = this.BOOK_idx
            };
        }
        
    }
}
