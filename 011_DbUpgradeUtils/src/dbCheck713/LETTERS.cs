/*
 * Describes a five-column table with two indexes as plain data. The constructor builds the column
 * list, then the index list, then a header that is given both lists together with counts and
 * sizes. GetTableDefn returns that header. Assigning a new list to LETTERS_col or LETTERS_idx
 * after construction does not change what the header was given.
 */
using System.Collections.Generic;


using DbUpgradeUtils.dbCheckShared;    // stHdrOO4Otbl;        

namespace DbUpgradeUtils.dbCheck713
{
    public class LETTERS // Table  - size=569

    {
        public List<stHdrOO4Ocol> LETTERS_col { get; set; }
        public List<stHdrOO4Oindex> LETTERS_idx { get; set; }
        public stHdrOO4Otbl LETTERS_tab { get; set; }

        #region without Table Class

        public stHdrOO4Otbl GetTableDefn()
        {
            return (this.LETTERS_tab);
        }



        public LETTERS()    // Constructor
        {
            // LETTERS_DATA, with siType 113, takes the largest slot, 83 to 567, or 484 bytes.
            // Columns with siType 2 take 8 bytes each, whatever lPrec says.
            this.LETTERS_col = new List<stHdrOO4Ocol>
            {
		        new stHdrOO4Ocol()
		        {
			        /* 1 */  siColId = 1, szName = "LETTERS_AutoDec", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8  // (Display 8) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 2 */  siColId = 2, szName = "LETTERS_Type", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8  // (Display 8) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 3 */  siColId = 3, szName = "LETTERS_Description", siType = 96, lPrec = 50, lBegPos = 20, lEndPos = 71, lMaxLen = 51  // (Display 51) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 4 */  siColId = 4, szName = "LETTERS_Flags", siType = 2, lPrec = 10, lBegPos = 73, lEndPos = 81, lMaxLen = 8  // (Display 8) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 5 */  siColId = 5, szName = "LETTERS_DATA", siType = 113, lPrec = 1, lBegPos = 83, lEndPos = 567, lMaxLen = 484  // (Display 484) 
		        },
             };


            List<stHdrOO4Oindex> ndx = new List<stHdrOO4Oindex>();

		    // The primary key has one column, siColId 1. Its lKeyLen 10 is that column's lMaxLen 8
		    // plus 2.
		    ndx.Add(
                    new stHdrOO4Oindex()
                    {
                            /* 0 */  szTableName = "LETTERS", siIdxId = 1, szName = "LETTERS_PrimaryIndex", 
                            siPrimary = 1, siUnique = 1, 
                            siFldsInKey = 1, lKeyLen = 10, 
                            siColIdxId = new short[] { 1 }
                   });
	
		    // This index is not unique, so several rows may share a LETTERS_Type value. Its
		    // siIdxId is 2 while its position in the list is 1.
		    ndx.Add(
                    new stHdrOO4Oindex()
                    {
                            /* 1 */  szTableName = "LETTERS", siIdxId = 2, szName = "LETTERS_Type", 
                            siPrimary = 0, siUnique = 0, 
                            siFldsInKey = 1, lKeyLen = 10, 
                            siColIdxId = new short[] { 2 }
                   });
	
        
            this.LETTERS_idx = ndx; 
        

	        // siNumCol and siNumIdx match the list counts, 5 and 2. siPrimaryIdx 0 is the list
	        // position of the entry with siPrimary = 1. lRecSize 569 is 567 plus 2.
	        this.LETTERS_tab = new stHdrOO4Otbl()
	        {
		        /* 12 */ szTableName = "LETTERS", siNumCol = 5, lRecSize = 569, lBufSize = 590, 
		        pColumn = this.LETTERS_col,
		        siNumIdx = 2, siPrimaryIdx = 0, pIndex = this.LETTERS_idx
	        };

        }      // ctor

        #endregion


    }      // LETTERS
}
