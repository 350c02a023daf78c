/*
 * Records the layout of a thirteen-column table keyed uniquely on its first column. The
 * constructor fills the column list, then a one-entry index list, then a header that receives both
 * lists along with counts and sizes. GetTableDefn returns that header. The counts are literals, so
 * editing either list means updating siNumCol or siNumIdx to match.
 */
using System.Collections.Generic;


using DbUpgradeUtils.dbCheckShared;    // stHdrOO4Otbl;        

namespace DbUpgradeUtils.dbCheck713
{
    public class LOCATION // Table  - size=151

    {
        public List<stHdrOO4Ocol> LOCATION_col { get; set; }
        public List<stHdrOO4Oindex> LOCATION_idx { get; set; }
        public stHdrOO4Otbl LOCATION_tab { get; set; }

        #region without Table Class

        public stHdrOO4Otbl GetTableDefn()
        {
            return (this.LOCATION_tab);
        }



        public LOCATION()    // Constructor
        {
            // Location, Description and DispCode use siType 96, with lMaxLen one above lPrec. The
            // other ten columns use siType 2 with 8-byte slots. The seven day columns run from 81
            // to 149 in steps of 10.
            this.LOCATION_col = new List<stHdrOO4Ocol>
            {
		        new stHdrOO4Ocol()
		        {
			        /* 1 */  siColId = 1, szName = "Location", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7  // (Display 7) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 2 */  siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31  // (Display 31) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 3 */  siColId = 3, szName = "ChartsTo", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8  // (Display 8) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 4 */  siColId = 4, szName = "DispCode", siType = 96, lPrec = 6, lBegPos = 52, lEndPos = 59, lMaxLen = 7  // (Display 7) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 5 */  siColId = 5, szName = "AutoLock", siType = 2, lPrec = 10, lBegPos = 61, lEndPos = 69, lMaxLen = 8  // (Display 8) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 6 */  siColId = 6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 71, lEndPos = 79, lMaxLen = 8  // (Display 8) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 7 */  siColId = 7, szName = "Monday", siType = 2, lPrec = 5, lBegPos = 81, lEndPos = 89, lMaxLen = 8  // (Display 8) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 8 */  siColId = 8, szName = "Tuesday", siType = 2, lPrec = 5, lBegPos = 91, lEndPos = 99, lMaxLen = 8  // (Display 8) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 9 */  siColId = 9, szName = "Wednesday", siType = 2, lPrec = 5, lBegPos = 101, lEndPos = 109, lMaxLen = 8  // (Display 8) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 10 */  siColId = 10, szName = "Thursday", siType = 2, lPrec = 5, lBegPos = 111, lEndPos = 119, lMaxLen = 8  // (Display 8) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 11 */  siColId = 11, szName = "Friday", siType = 2, lPrec = 5, lBegPos = 121, lEndPos = 129, lMaxLen = 8  // (Display 8) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 12 */  siColId = 12, szName = "Saturday", siType = 2, lPrec = 5, lBegPos = 131, lEndPos = 139, lMaxLen = 8  // (Display 8) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 13 */  siColId = 13, szName = "Sunday", siType = 2, lPrec = 5, lBegPos = 141, lEndPos = 149, lMaxLen = 8  // (Display 8) 
		        },
             };


            List<stHdrOO4Oindex> ndx = new List<stHdrOO4Oindex>();

		    // lKeyLen 9 is the Location column's lMaxLen 7 plus 2. This is the only index in this
		    // definition, so no other column is indexed.
		    ndx.Add(
                    new stHdrOO4Oindex()
                    {
                            /* 0 */  szTableName = "LOCATION", siIdxId = 1, szName = "LOCATION_PRIMARY", 
                            siPrimary = 1, siUnique = 1, 
                            siFldsInKey = 1, lKeyLen = 9, 
                            siColIdxId = new short[] { 1 }
                   });
	
        
            this.LOCATION_idx = ndx; 
        

	        // siNumCol 13 equals the column list count. lRecSize 151 is Sunday's lEndPos 149 plus
	        // 2.
	        this.LOCATION_tab = new stHdrOO4Otbl()
	        {
		        /* 12 */ szTableName = "LOCATION", siNumCol = 13, lRecSize = 151, lBufSize = 210, 
		        pColumn = this.LOCATION_col,
		        siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.LOCATION_idx
	        };

        }      // ctor

        #endregion


    }      // LOCATION
}
