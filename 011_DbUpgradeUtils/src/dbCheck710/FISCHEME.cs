/*
 * Sets out the FISCHEME table's fixed layout: a FIScheme column of width 7, three width-8 columns
 * and a unique primary index on FIScheme. These are wrapped in a header that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class FISCHEME
    {

	    public List<stHdrOO4Ocol> FISCHEME_col { get; set; }
	    public List<stHdrOO4Oindex> FISCHEME_idx { get; set; }
	    public stHdrOO4Otbl FISCHEME_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return FISCHEME_tab;
        }

        public FISCHEME()
        {
            // Min, Max and Increment have lPrec 0 yet keep width 8, so width here does not follow
            // lPrec.
            FISCHEME_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() { siColId =  1, 	szName = "FIScheme", 	siType = 96,	lPrec =  6, 	lBegPos = 0, 	lEndPos =   7,	lMaxLen =   7},
				new stHdrOO4Ocol() { siColId =  2, 	szName = "Min", 	siType =  2,	lPrec =  0, 	lBegPos = 9, 	lEndPos =  17,	lMaxLen =   8},
				new stHdrOO4Ocol() { siColId =  3, 	szName = "Max", 	siType =  2,	lPrec =  0, 	lBegPos = 19, 	lEndPos =  27,	lMaxLen =   8},
				new stHdrOO4Ocol() { siColId =  4, 	szName = "Increment", 	siType =  2,	lPrec =  0, 	lBegPos = 29, 	lEndPos =  37,	lMaxLen =   8},
            };
		    FISCHEME_idx = new List<stHdrOO4Oindex>()  {
				new stHdrOO4Oindex() { szTableName = "FISCHEME", siIdxId = 1, szName = "FISCHEME_PRIMARY", 	siPrimary = 1,	siUnique =  1, 	siFldsInKey = 1,	lKeyLen =  9, 	 siColIdxId = new short[] {  1}}
            };
            // lRecSize 39 is Increment's end, 37, plus 2, and siPrimaryIdx 0 picks the only index.
            FISCHEME_tab = new stHdrOO4Otbl { szTableName = "FISCHEME", 	siNumCol =  4, 	lRecSize = 39, 	lBufSize = 58, 	 pColumn = FISCHEME_col, siNumIdx = 1, 	siPrimaryIdx =  0, 	 pIndex = FISCHEME_idx };
        }
    }
}
