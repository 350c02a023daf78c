/*
 * Builds an in-memory description of the BOOK table in its constructor: 21 column definitions, two
 * index definitions and a table header that refers to both lists. Nothing is read or written here.
 * Callers construct a BOOK and take the header from GetTableDefn. The lists must be filled before
 * the header, because the header is handed them. Column offsets, key lengths and the record size
 * all agree with the column widths, so widening one column means shifting every later offset and
 * the record size by hand.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Record layout for the table BOOK (table header and field definitions).
    /// </summary>
    public class BOOK
    {
        /// <summary>
        /// Columns in record order; siColId runs from 1 to 21, and index entries name columns by
        /// these ids in siColIdxId.
        /// </summary>
        public List<stHdrOO4Ocol> BOOK_col { get; set; }
        /// <summary>
        /// Index definitions; the header's siPrimaryIdx refers to an entry by its zero-based
        /// position in this list.
        /// </summary>
        public List<stHdrOO4Oindex> BOOK_idx { get; set; }
        public stHdrOO4Otbl BOOK_tab { get; set; }

        /// <summary>
        /// Returns whatever BOOK_tab holds now; because its setter is public, a caller that
        /// replaces BOOK_tab changes what this returns.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return this.BOOK_tab; }

        public BOOK()
        {
            this.BOOK_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {
                    // Each column runs from lBegPos to lBegPos + lMaxLen, and the next one starts
                    // two bytes later: Book spans 0 to 8, so Name spans 10 to 74. The siType 2
                    // columns take 8 bytes whether lPrec is 5 or 10, while the siType 96 columns
                    // take lPrec + 1 bytes (63 gives 64, 15 gives 16). Each TabN name and days
                    // pair spans 28 bytes, so Tab2Name starts at 76 + 28 = 104.
                    siColId = 1, szName = "Book", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
                },
        		new stHdrOO4Ocol {
                    siColId = 2, szName = "Name", siType = 96, lPrec = 63, lBegPos = 10, lEndPos = 74, lMaxLen = 64
                },
        		new stHdrOO4Ocol {
                    siColId = 3, szName = "Tab1Name", siType = 96, lPrec = 15, lBegPos = 76, lEndPos = 92, lMaxLen = 16
                },
        		new stHdrOO4Ocol {
                    siColId = 4, szName = "Tab1Days", siType = 2, lPrec = 10, lBegPos = 94, lEndPos = 102, lMaxLen = 8
                },
        		new stHdrOO4Ocol {
                    siColId = 5, szName = "Tab2Name", siType = 96, lPrec = 15, lBegPos = 104, lEndPos = 120, lMaxLen = 16
                },
        		new stHdrOO4Ocol {
                    siColId = 6, szName = "Tab2Days", siType = 2, lPrec = 10, lBegPos = 122, lEndPos = 130, lMaxLen = 8
                },
        		new stHdrOO4Ocol {
                    siColId = 7, szName = "Tab3Name", siType = 96, lPrec = 15, lBegPos = 132, lEndPos = 148, lMaxLen = 16
                },
        		new stHdrOO4Ocol {
                    siColId = 8, szName = "Tab3Days", siType = 2, lPrec = 10, lBegPos = 150, lEndPos = 158, lMaxLen = 8
                },
        		new stHdrOO4Ocol {
                    siColId = 9, szName = "Tab4Name", siType = 96, lPrec = 15, lBegPos = 160, lEndPos = 176, lMaxLen = 16
                },
        		new stHdrOO4Ocol {
                    siColId = 10, szName = "Tab4Days", siType = 2, lPrec = 10, lBegPos = 178, lEndPos = 186, lMaxLen = 8
                },
        		new stHdrOO4Ocol {
                    siColId = 11, szName = "Flag", siType = 2, lPrec = 10, lBegPos = 188, lEndPos = 196, lMaxLen = 8
                },
        		new stHdrOO4Ocol {
                    siColId = 12, szName = "HasReserves", siType = 2, lPrec = 5, lBegPos = 198, lEndPos = 206, lMaxLen = 8
                },
        		new stHdrOO4Ocol {
                    siColId = 13, szName = "DisplayReserves", siType = 2, lPrec = 5, lBegPos = 208, lEndPos = 216, lMaxLen = 8
                },
        		new stHdrOO4Ocol {
                    siColId = 14, szName = "ColsPerPage", siType = 2, lPrec = 5, lBegPos = 218, lEndPos = 226, lMaxLen = 8
                },
        		new stHdrOO4Ocol {
                    siColId = 15, szName = "SortChair", siType = 2, lPrec = 5, lBegPos = 228, lEndPos = 236, lMaxLen = 8
                },
        		new stHdrOO4Ocol {
                    siColId = 16, szName = "ReservesByProvider", siType = 2, lPrec = 5, lBegPos = 238, lEndPos = 246, lMaxLen = 8
                },
        		new stHdrOO4Ocol {
                    siColId = 17, szName = "ShowAllProviders", siType = 2, lPrec = 5, lBegPos = 248, lEndPos = 256, lMaxLen = 8
                },
        		new stHdrOO4Ocol {
                    siColId = 18, szName = "DynamicCol", siType = 2, lPrec = 5, lBegPos = 258, lEndPos = 266, lMaxLen = 8
                },
        		new stHdrOO4Ocol {
                    siColId = 19, szName = "ReserveClinic", siType = 2, lPrec = 10, lBegPos = 268, lEndPos = 276, lMaxLen = 8
                },
        		new stHdrOO4Ocol {
                    siColId = 20, szName = "ShowSecondaryAppts", siType = 2, lPrec = 5, lBegPos = 278, lEndPos = 286, lMaxLen = 8
                },
        		new stHdrOO4Ocol {
                    siColId = 21, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 288, lEndPos = 296, lMaxLen = 8
                }            
            };

    		this.BOOK_idx = new List<stHdrOO4Oindex>();
        		// BOOK_NAME keys on column 2 (Name) with siUnique 0, so duplicate names are
        		// allowed; lKeyLen 66 is Name's 64 bytes plus 2.
        		this.BOOK_idx.Add(new stHdrOO4Oindex {
                    szTableName = "BOOK", siIdxId = 1, szName = "BOOK_NAME", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 66, 
                    siColIdxId = new short[] { 2 } }
                );

        		// The primary index is the second entry, at list position 1; its key length 10 is
        		// Book's 8 bytes plus 2.
        		this.BOOK_idx.Add(new stHdrOO4Oindex {
                    szTableName = "BOOK", siIdxId = 2, szName = "BOOK_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, 
                    siColIdxId = new short[] { 1 } }
                );

    		// siPrimaryIdx 1 selects BOOK_PRIMARY by list position; lRecSize 298 is the last
    		// lEndPos 296 plus the two-byte gap.
    		this.BOOK_tab = new stHdrOO4Otbl {
                szTableName = "BOOK", siNumCol = 21, lRecSize = 298, lBufSize = 386, 
                pColumn = this.BOOK_col,
                siNumIdx = 2, siPrimaryIdx = 1,
                pIndex = this.BOOK_idx
            }; 
    	}
    }
}
