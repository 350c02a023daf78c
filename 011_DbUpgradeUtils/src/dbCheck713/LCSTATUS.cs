/*
 * Builds a fixed description of a three-column table as plain data: a list of column descriptors,
 * a one-entry index list and a table header that carries both lists. The constructor fills them in
 * that order, and GetTableDefn returns the finished header.
 */
using System.Collections.Generic;


using DbUpgradeUtils.dbCheckShared;    // stHdrOO4Otbl;        

namespace DbUpgradeUtils.dbCheck713
{
    /// <summary>
    /// The size in the trailing comment equals the lRecSize set on the header below.
    /// </summary>
    public class LCSTATUS // Table  - size=52

    {
        public List<stHdrOO4Ocol> LCSTATUS_col { get; set; }
        public List<stHdrOO4Oindex> LCSTATUS_idx { get; set; }
        public stHdrOO4Otbl LCSTATUS_tab { get; set; }

        #region without Table Class

        public stHdrOO4Otbl GetTableDefn()
        {
            return (this.LCSTATUS_tab);
        }



        public LCSTATUS()    // Constructor
        {
            // Columns are packed with a two-byte gap: each lBegPos is the previous lEndPos plus 2,
            // and lMaxLen is lEndPos minus lBegPos. So Code spans 0 to 7 and Description starts at
            // 9.
            this.LCSTATUS_col = new List<stHdrOO4Ocol>
            {
		        new stHdrOO4Ocol()
		        {
			        /* 1 */  siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7  // (Display 7) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 2 */  siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31  // (Display 31) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 3 */  siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8  // (Display 8) 
		        },
             };


            List<stHdrOO4Oindex> ndx = new List<stHdrOO4Oindex>();

		    // lKeyLen 9 is Code's lMaxLen 7 plus 2.
		    ndx.Add(
                    new stHdrOO4Oindex()
                    {
                            /* 0 */  szTableName = "LCSTATUS", siIdxId = 1, szName = "LCSTATUS_PRIMARY", 
                            siPrimary = 1, siUnique = 1, 
                            siFldsInKey = 1, lKeyLen = 9, 
                            siColIdxId = new short[] { 1 }
                   });
	
        
            this.LCSTATUS_idx = ndx; 
        

	        // Built last because it reads both lists through this; built earlier, pColumn and
	        // pIndex would get null. lRecSize 52 is the last lEndPos, 50, plus 2.
	        this.LCSTATUS_tab = new stHdrOO4Otbl()
	        {
		        /* 12 */ szTableName = "LCSTATUS", siNumCol = 3, lRecSize = 52, lBufSize = 58, 
		        pColumn = this.LCSTATUS_col,
		        siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.LCSTATUS_idx
	        };

        }      // ctor

        #endregion


    }      // LCSTATUS
}
