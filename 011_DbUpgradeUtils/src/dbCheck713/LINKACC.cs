/*
 * Holds the fixed layout of a three-column table whose unique primary key combines its first two
 * columns, and exposes it as a header through GetTableDefn.
 */
using System.Collections.Generic;


using DbUpgradeUtils.dbCheckShared;    // stHdrOO4Otbl;        

namespace DbUpgradeUtils.dbCheck713
{
    public class LINKACC // Table  - size=30

    {
        public List<stHdrOO4Ocol> LINKACC_col { get; set; }
        public List<stHdrOO4Oindex> LINKACC_idx { get; set; }
        public stHdrOO4Otbl LINKACC_tab { get; set; }

        #region without Table Class

        public stHdrOO4Otbl GetTableDefn()
        {
            return (this.LINKACC_tab);
        }



        public LINKACC()    // Constructor
        {
            // All three columns have siType 2 and take 8 bytes each, starting at 0, 10 and 20. So
            // lRecSize comes to the last lEndPos, 28, plus 2, or 30.
            this.LINKACC_col = new List<stHdrOO4Ocol>
            {
		        new stHdrOO4Ocol()
		        {
			        /* 1 */  siColId = 1, szName = "LinkDef", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8  // (Display 8) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 2 */  siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8  // (Display 8) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 3 */  siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8  // (Display 8) 
		        },
             };


            List<stHdrOO4Oindex> ndx = new List<stHdrOO4Oindex>();

		    // Composite key: siColIdxId lists siColId values 1 and 2 in key order, and siFldsInKey
		    // equals that array's length. lKeyLen 20 is (8 + 2) for each of the two columns.
		    ndx.Add(
                    new stHdrOO4Oindex()
                    {
                            /* 0 */  szTableName = "LINKACC", siIdxId = 1, szName = "LINKACC_PRIMARY", 
                            siPrimary = 1, siUnique = 1, 
                            siFldsInKey = 2, lKeyLen = 20, 
                            siColIdxId = new short[] { 1,2 }
                   });
	
        
            this.LINKACC_idx = ndx; 
        

	        // Must come after both lists are assigned, since pColumn and pIndex read
	        // this.LINKACC_col and this.LINKACC_idx at this point.
	        this.LINKACC_tab = new stHdrOO4Otbl()
	        {
		        /* 12 */ szTableName = "LINKACC", siNumCol = 3, lRecSize = 30, lBufSize = 42, 
		        pColumn = this.LINKACC_col,
		        siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.LINKACC_idx
	        };

        }      // ctor

        #endregion


    }      // LINKACC
}
