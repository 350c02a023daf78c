/*
 * Defines a five-column table layout whose unique primary key covers the first four columns. The
 * column and index lists are assembled before the header that receives them, and GetTableDefn
 * returns that header.
 */
using System.Collections.Generic;


using DbUpgradeUtils.dbCheckShared;    // stHdrOO4Otbl;        

namespace DbUpgradeUtils.dbCheck713
{
    public class LLACCESS // Table  - size=50

    {
        public List<stHdrOO4Ocol> LLACCESS_col { get; set; }
        public List<stHdrOO4Oindex> LLACCESS_idx { get; set; }
        public stHdrOO4Otbl LLACCESS_tab { get; set; }

        #region without Table Class

        public stHdrOO4Otbl GetTableDefn()
        {
            return (this.LLACCESS_tab);
        }



        public LLACCESS()    // Constructor
        {
            // Every column has siType 2 and an 8-byte slot, with column n starting at 10 × (n −
            // 1). lPrec varies between 5 and 10 but does not change the slot.
            this.LLACCESS_col = new List<stHdrOO4Ocol>
            {
		        new stHdrOO4Ocol()
		        {
			        /* 1 */  siColId = 1, szName = "LLType", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8  // (Display 8) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 2 */  siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8  // (Display 8) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 3 */  siColId = 3, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8  // (Display 8) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 4 */  siColId = 4, szName = "UserId", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8  // (Display 8) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 5 */  siColId = 5, szName = "Access", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8  // (Display 8) 
		        },
             };


            List<stHdrOO4Oindex> ndx = new List<stHdrOO4Oindex>();

		    // Only Access, siColId 5, is left out of the key, so each combination of the other
		    // four columns may appear once. lKeyLen 40 is four fields of 8 bytes, plus 2 each.
		    ndx.Add(
                    new stHdrOO4Oindex()
                    {
                            /* 0 */  szTableName = "LLACCESS", siIdxId = 1, szName = "LLACCESS_PRIMARY", 
                            siPrimary = 1, siUnique = 1, 
                            siFldsInKey = 4, lKeyLen = 40, 
                            siColIdxId = new short[] { 1,2,3,4 }
                   });
	
        
            this.LLACCESS_idx = ndx; 
        

	        // lRecSize 50 is Access's lEndPos 48 plus 2. siNumCol 5 and siNumIdx 1 match the
	        // counts of the two lists built above.
	        this.LLACCESS_tab = new stHdrOO4Otbl()
	        {
		        /* 12 */ szTableName = "LLACCESS", siNumCol = 5, lRecSize = 50, lBufSize = 74, 
		        pColumn = this.LLACCESS_col,
		        siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.LLACCESS_idx
	        };

        }      // ctor

        #endregion


    }      // LLACCESS
}
