/*
 * Gives the FEESCHED table's fixed layout: three columns and a one-column primary index on Fee.
 * Both are gathered into a table header that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class FEESCHED
    {

	    public List<stHdrOO4Ocol> FEESCHED_col { get; set; }
	    public List<stHdrOO4Oindex> FEESCHED_idx { get; set; }
	    public stHdrOO4Otbl FEESCHED_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return FEESCHED_tab;
        }

        public FEESCHED()
        {
            // Description has lPrec 30 and width 31, one more than its precision, so Inactive
            // begins at 40 + 2 = 42.
            FEESCHED_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() { siColId =  1, 	szName = "Fee", 	siType = 96,	lPrec =  6, 	lBegPos = 0, 	lEndPos =   7,	lMaxLen =   7},
				new stHdrOO4Ocol() { siColId =  2, 	szName = "Description", 	siType = 96,	lPrec = 30, 	lBegPos = 9, 	lEndPos =  40,	lMaxLen =  31},
				new stHdrOO4Ocol() { siColId =  3, 	szName = "Inactive", 	siType =  2,	lPrec =  5, 	lBegPos = 42, 	lEndPos =  50,	lMaxLen =   8},
            };
		    // The key covers Fee alone, so its length is Fee's width 7 plus 2, which is 9.
		    FEESCHED_idx = new List<stHdrOO4Oindex>()  {
				new stHdrOO4Oindex() { szTableName = "FEESCHED", siIdxId = 1, szName = "FEESCHED_PRIMARY", 	siPrimary = 1,	siUnique =  1, 	siFldsInKey = 1,	lKeyLen =  9, 	 siColIdxId = new short[] {  1}}
            };
            // lRecSize 52 is Inactive's end, 50, plus 2.
            FEESCHED_tab = new stHdrOO4Otbl { szTableName = "FEESCHED", 	siNumCol =  3, 	lRecSize = 52, 	lBufSize = 58, 	 pColumn = FEESCHED_col, siNumIdx = 1, 	siPrimaryIdx =  0, 	 pIndex = FEESCHED_idx };
        }
    }
}
