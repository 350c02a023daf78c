/*
 * Builds a fixed, in-memory description of the BOOK table's record layout. The description has the
 * column types and byte positions, two indexes, and a header that ties them together. Everything
 * is created in the constructor: first the columns, then the indexes, and last the header, which
 * points at both lists. GetTableDefn only hands that header back. Offsets, key lengths and the
 * record size are written out as literals rather than computed, so they agree with each other only
 * while they are edited together.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    /// <summary>
    /// Each instance builds its own new lists in the constructor, so reassigning one instance's
    /// properties through the public setters affects only that instance.
    /// </summary>
    public class BOOK
    {
       
      /// <summary>
      /// Column descriptors numbered 1 to 21 by siColId; the siColIdxId arrays of the indexes below
      /// name key fields by these 1-based numbers.
      /// </summary>
      public  List<stHdrOO4Ocol> BOOK_col { get; set; }
        /// <summary>
        /// Holds two index entries whose order matters. The header's siPrimaryIdx of 1 matches the
        /// zero-based position of BOOK_PRIMARY, the second entry, not its siIdxId of 2, so swapping
        /// the two Add calls would break that match.
        /// </summary>
        public List<stHdrOO4Oindex> BOOK_idx { get; set; }

        /// <summary>
        /// Stays null until the constructor's final statement assigns it, and because the setter is
        /// public, outside code can replace it later.
        /// </summary>
        public stHdrOO4Otbl BOOK_tab { get; set; }
        /// <summary>
        /// Returns whatever BOOK_tab holds at the time of the call, with no building or checking of
        /// its own, so a reassignment of BOOK_tab changes what later calls return.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
         {
            return BOOK_tab;
         }

        /// <summary>
        /// The three parts must be assigned in this order. The header takes pColumn and pIndex from
        /// BOOK_col and BOOK_idx at the moment it is created, so building it first would give it
        /// null for both without any compile-time error.
        /// </summary>
        public BOOK()
        {
            // Every column spans lBegPos to lEndPos, with lMaxLen equal to the difference, and the
            // next column begins 2 bytes after the previous end. For example, Name runs from 10 to
            // 74 (64 bytes) and Tab1Name then starts at 76. Every SHORTTYPE column here takes 8
            // bytes whether its lPrec is 10 or 5, while each CSTRINGTYPE column's lMaxLen is its
            // lPrec plus 1: Name's 63 becomes 64, and each TabN name's 15 becomes 16.
            BOOK_col = new List<stHdrOO4Ocol>
            {
                    new stHdrOO4Ocol
                    {
                        // Book, column 1, starts the record at offset 0 and is the only field of
                        // BOOK_PRIMARY below. The four TabN name and days pairs that follow repeat
                        // one 16-byte string plus 8-byte short shape, so each pair advances the
                        // offset by 28, starting at 76, 104, 132 and 160.
                        siColId =            1,
                        szName =             "Book",
                        siType =             (short)eORAColumnType.SHORTTYPE,
                        lPrec =              10,
                        lBegPos =            0,
                        lEndPos =            8,
                        lMaxLen =            8,
                    },
                    new stHdrOO4Ocol
                    {
                        siColId =            2,
                        szName =             "Name",
                        siType =             (short)eORAColumnType.CSTRINGTYPE,
                        lPrec =              63,
                        lBegPos =            10,
                        lEndPos =            74,
                        lMaxLen =            64,
                    },
                    new stHdrOO4Ocol
                    {
                        siColId =            3,
                        szName =             "Tab1Name",
                        siType =             (short)eORAColumnType.CSTRINGTYPE,
                        lPrec =              15,
                        lBegPos =            76,
                        lEndPos =            92,
                        lMaxLen =            16,
                    },
                    new stHdrOO4Ocol
                    {
                        siColId =            4,
                        szName =             "Tab1Days",
                        siType =             (short)eORAColumnType.SHORTTYPE,
                        lPrec =              10,
                        lBegPos =            94,
                        lEndPos =            102,
                        lMaxLen =            8,
                    },
                    new stHdrOO4Ocol
                    {
                        siColId =            5,
                        szName =             "Tab2Name",
                        siType =             (short)eORAColumnType.CSTRINGTYPE,
                        lPrec =              15,
                        lBegPos =            104,
                        lEndPos =            120,
                        lMaxLen =            16,
                    },
                    new stHdrOO4Ocol
                    {
                        siColId =            6,
                        szName =             "Tab2Days",
                        siType =             (short)eORAColumnType.SHORTTYPE,
                        lPrec =              10,
                        lBegPos =            122,
                        lEndPos =            130,
                        lMaxLen =            8,
                    },
                    new stHdrOO4Ocol
                    {
                        siColId =            7,
                        szName =             "Tab3Name",
                        siType =             (short)eORAColumnType.CSTRINGTYPE,
                        lPrec =              15,
                        lBegPos =            132,
                        lEndPos =            148,
                        lMaxLen =            16,
                    },
                    new stHdrOO4Ocol
                    {
                        siColId =            8,
                        szName =             "Tab3Days",
                        siType =             (short)eORAColumnType.SHORTTYPE,
                        lPrec =              10,
                        lBegPos =            150,
                        lEndPos =            158,
                        lMaxLen =            8,
                    },
                    new stHdrOO4Ocol
                    {
                        siColId =            9,
                        szName =             "Tab4Name",
                        siType =             (short)eORAColumnType.CSTRINGTYPE,
                        lPrec =              15,
                        lBegPos =            160,
                        lEndPos =            176,
                        lMaxLen =            16,
                    },
                    new stHdrOO4Ocol
                    {
                        siColId =            10,
                        szName =             "Tab4Days",
                        siType =             (short)eORAColumnType.SHORTTYPE,
                        lPrec =              10,
                        lBegPos =            178,
                        lEndPos =            186,
                        lMaxLen =            8,
                    },
                    new stHdrOO4Ocol
                    {
                        siColId =            11,
                        szName =             "Flag",
                        siType =             (short)eORAColumnType.SHORTTYPE,
                        lPrec =              10,
                        lBegPos =            188,
                        lEndPos =            196,
                        lMaxLen =            8,
                    },
                    new stHdrOO4Ocol
                    {
                        siColId =            12,
                        szName =             "HasReserves",
                        siType =             (short)eORAColumnType.SHORTTYPE,
                        lPrec =              5,
                        lBegPos =            198,
                        lEndPos =            206,
                        lMaxLen =            8,
                    },
                    new stHdrOO4Ocol
                    {
                        siColId =            13,
                        szName =             "DisplayReserves",
                        siType =             (short)eORAColumnType.SHORTTYPE,
                        lPrec =              5,
                        lBegPos =            208,
                        lEndPos =            216,
                        lMaxLen =            8,
                    },
                    new stHdrOO4Ocol
                    {
                        siColId =            14,
                        szName =             "ColsPerPage",
                        siType =             (short)eORAColumnType.SHORTTYPE,
                        lPrec =              5,
                        lBegPos =            218,
                        lEndPos =            226,
                        lMaxLen =            8,
                    },
                    new stHdrOO4Ocol
                    {
                        siColId =            15,
                        szName =             "SortChair",
                        siType =             (short)eORAColumnType.SHORTTYPE,
                        lPrec =              5,
                        lBegPos =            228,
                        lEndPos =            236,
                        lMaxLen =            8,
                    },
                    new stHdrOO4Ocol
                    {
                        siColId =            16,
                        szName =             "ReservesByProvider",
                        siType =             (short)eORAColumnType.SHORTTYPE,
                        lPrec =              5,
                        lBegPos =            238,
                        lEndPos =            246,
                        lMaxLen =            8,
                    },
                    new stHdrOO4Ocol
                    {
                        siColId =            17,
                        szName =             "ShowAllProviders",
                        siType =             (short)eORAColumnType.SHORTTYPE,
                        lPrec =              5,
                        lBegPos =            248,
                        lEndPos =            256,
                        lMaxLen =            8,
                    },
                    new stHdrOO4Ocol
                    {
                        siColId =            18,
                        szName =             "DynamicCol",
                        siType =             (short)eORAColumnType.SHORTTYPE,
                        lPrec =              5,
                        lBegPos =            258,
                        lEndPos =            266,
                        lMaxLen =            8,
                    },
                    new stHdrOO4Ocol
                    {
                        siColId =            19,
                        szName =             "ReserveClinic",
                        siType =             (short)eORAColumnType.SHORTTYPE,
                        lPrec =              10,
                        lBegPos =            268,
                        lEndPos =            276,
                        lMaxLen =            8,
                    },
                    new stHdrOO4Ocol
                    {
                        siColId =            20,
                        szName =             "ShowSecondaryAppts",
                        siType =             (short)eORAColumnType.SHORTTYPE,
                        lPrec =              5,
                        lBegPos =            278,
                        lEndPos =            286,
                        lMaxLen =            8,
                    },
                    new stHdrOO4Ocol
                    {
                        siColId =            21,
                        szName =             "Inactive",
                        siType =             (short)eORAColumnType.SHORTTYPE,
                        lPrec =              5,
                        lBegPos =            288,
                        lEndPos =            296,
                        lMaxLen =            8,
                    },

            };

            // The indexes are gathered in a local list and stored in BOOK_idx only after both Add
            // calls, so the property never holds a partly filled list.
            List<stHdrOO4Oindex> tempBOOK_idx = new List<stHdrOO4Oindex>();
            // BOOK_NAME is flagged neither primary nor unique (both 0) and keys on column 2, Name.
            // Its lKeyLen of 66 is Name's 64-byte width plus 2, the same 2-byte gap used between
            // columns.
            tempBOOK_idx.Add(new stHdrOO4Oindex
            {
                szTableName =    "BOOK",
                siIdxId =        1,
                szName =        "BOOK_NAME",
                siPrimary =     0,
                siUnique =      0,
                siFldsInKey =   1,
                lKeyLen =       66,
                siColIdxId = new short[] {
                    2,
                },
            });
            // BOOK_PRIMARY is flagged primary and unique on column 1, Book, and its key length
            // follows the same sum: 8 bytes for the short plus 2 gives 10.
            tempBOOK_idx.Add(new stHdrOO4Oindex
            {
                szTableName =    "BOOK",
                siIdxId =        2,
                szName =        "BOOK_PRIMARY",
                siPrimary =     1,
                siUnique =      1,
                siFldsInKey =   1,
                lKeyLen =       10,
                siColIdxId = new short[] {
                    1,
                },
            });
            // Assigned before the header is built, which is what lets pIndex below receive the
            // full two-entry list instead of null.
            BOOK_idx = tempBOOK_idx;

            // siNumCol 21 and siNumIdx 2 equal the counts of the two lists. lRecSize 298 is the
            // last column's lEndPos of 296 plus the usual 2-byte gap. lBufSize 386 is a separate
            // literal that is not computed from the columns here, so it does not follow a layout
            // change on its own.
            BOOK_tab = new stHdrOO4Otbl
            {
                szTableName =   "BOOK",
                siNumCol =      21,
                lRecSize =      298,
                lBufSize =      386,
                pColumn =       BOOK_col,
                siNumIdx =      2,
                siPrimaryIdx =  1,
                pIndex = BOOK_idx
            };
        }
    }
}
