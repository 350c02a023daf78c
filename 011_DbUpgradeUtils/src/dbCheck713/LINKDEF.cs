/*
 * Builds the stored description of a four-column table with a single-column unique primary index.
 * It is kept as a column list, an index list and a header joining them, which GetTableDefn
 * returns.
 */
using System.Collections.Generic;


using DbUpgradeUtils.dbCheckShared;    // stHdrOO4Otbl;        

namespace DbUpgradeUtils.dbCheck713
{
    public class LINKDEF // Table  - size=4076

    {
        public List<stHdrOO4Ocol> LINKDEF_col { get; set; }
        public List<stHdrOO4Oindex> LINKDEF_idx { get; set; }
        public stHdrOO4Otbl LINKDEF_tab { get; set; }

        #region without Table Class

        public stHdrOO4Otbl GetTableDefn()
        {
            return (this.LINKDEF_tab);
        }



        public LINKDEF()    // Constructor
        {
            // Execute has lPrec 4000 and lMaxLen 4001, the same one-byte excess over lPrec seen on
            // Name (50 and 51). It spans 63 to 4064, which pushes Order to 4066.
            this.LINKDEF_col = new List<stHdrOO4Ocol>
            {
		        new stHdrOO4Ocol()
		        {
			        /* 1 */  siColId = 1, szName = "LinkDef", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8  // (Display 8) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 2 */  siColId = 2, szName = "Name", siType = 1, lPrec = 50, lBegPos = 10, lEndPos = 61, lMaxLen = 51  // (Display 51) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 3 */  siColId = 3, szName = "Execute", siType = 1, lPrec = 4000, lBegPos = 63, lEndPos = 4064, lMaxLen = 4001  // (Display 4001) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 4 */  siColId = 4, szName = "Order", siType = 2, lPrec = 10, lBegPos = 4066, lEndPos = 4074, lMaxLen = 8  // (Display 8) 
		        },
             };


            List<stHdrOO4Oindex> ndx = new List<stHdrOO4Oindex>();

		    // The key is LinkDef alone. lKeyLen 10 is its 8 bytes plus 2, the same gap left
		    // between columns in the record.
		    ndx.Add(
                    new stHdrOO4Oindex()
                    {
                            /* 0 */  szTableName = "LINKDEF", siIdxId = 1, szName = "LINKDEF_PRIMARY", 
                            siPrimary = 1, siUnique = 1, 
                            siFldsInKey = 1, lKeyLen = 10, 
                            siColIdxId = new short[] { 1 }
                   });
	
        
            this.LINKDEF_idx = ndx; 
        

	        // lRecSize 4076 is Order's lEndPos 4074 plus 2. lBufSize is given as a separate
	        // literal and is not computed here from the columns.
	        this.LINKDEF_tab = new stHdrOO4Otbl()
	        {
		        /* 12 */ szTableName = "LINKDEF", siNumCol = 4, lRecSize = 4076, lBufSize = 4082, 
		        pColumn = this.LINKDEF_col,
		        siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.LINKDEF_idx
	        };

        }      // ctor

        #endregion


    }      // LINKDEF
}
