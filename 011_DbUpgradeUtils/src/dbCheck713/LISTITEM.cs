/*
 * Describes a six-column table whose unique primary key spans three of its columns. The
 * constructor builds a column list, an index list and a header carrying both, and GetTableDefn
 * returns the header.
 */
using System;
using System.Collections.Generic;


using DbUpgradeUtils.dbCheckShared;    // stHdrOO4Otbl;        

namespace DbUpgradeUtils.dbCheck713
{
    public class LISTITEM // Table  - size=105

    {
        public List<stHdrOO4Ocol> LISTITEM_col { get; set; }
        public List<stHdrOO4Oindex> LISTITEM_idx { get; set; }
        public stHdrOO4Otbl LISTITEM_tab { get; set; }

        #region without Table Class

        public stHdrOO4Otbl GetTableDefn()
        {
            return (this.LISTITEM_tab);
        }



        public LISTITEM()    // Constructor
        {
            // Text columns here have lMaxLen one more than lPrec: ListCode 6 to 7, Description 50
            // to 51, RefCode 10 to 11. The siType 2 columns take 8 bytes each.
            this.LISTITEM_col = new List<stHdrOO4Ocol>
            {
		        new stHdrOO4Ocol()
		        {
			        /* 1 */  siColId = 1, szName = "ListCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7  // (Display 7) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 2 */  siColId = 2, szName = "Description", siType = 1, lPrec = 50, lBegPos = 9, lEndPos = 60, lMaxLen = 51  // (Display 51) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 3 */  siColId = 3, szName = "Order", siType = 2, lPrec = 10, lBegPos = 62, lEndPos = 70, lMaxLen = 8  // (Display 8) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 4 */  siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8  // (Display 8) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 5 */  siColId = 5, szName = "ASAScore", siType = 2, lPrec = 5, lBegPos = 82, lEndPos = 90, lMaxLen = 8  // (Display 8) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 6 */  siColId = 6, szName = "RefCode", siType = 1, lPrec = 10, lBegPos = 92, lEndPos = 103, lMaxLen = 11  // (Display 11) 
		        },
             };


            List<stHdrOO4Oindex> ndx = new List<stHdrOO4Oindex>();

		    // Key order follows siColIdxId, not column order: ListCode, then Type, then
		    // Description. lKeyLen 72 is 7 + 8 + 51 = 66, plus 2 for each of the 3 fields.
		    ndx.Add(
                    new stHdrOO4Oindex()
                    {
                            /* 0 */  szTableName = "LISTITEM", siIdxId = 1, szName = "LISTITEM_PRIMARY", 
                            siPrimary = 1, siUnique = 1, 
                            siFldsInKey = 3, lKeyLen = 72, 
                            siColIdxId = new short[] { 1,4,2 }
                   });
	
        
            this.LISTITEM_idx = ndx; 
        

	        // siNumCol 6 and siNumIdx 1 agree with the list counts. lRecSize 105 is RefCode's
	        // lEndPos 103 plus 2.
	        this.LISTITEM_tab = new stHdrOO4Otbl()
	        {
		        /* 12 */ szTableName = "LISTITEM", siNumCol = 6, lRecSize = 105, lBufSize = 130, 
		        pColumn = this.LISTITEM_col,
		        siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.LISTITEM_idx
	        };

        }      // ctor

        #endregion


    }      // LISTITEM
}
