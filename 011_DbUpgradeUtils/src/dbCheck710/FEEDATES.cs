/*
 * Describes the FEEDATES table's fixed layout as data: four columns and a single primary index.
 * The constructor builds both lists, then a table header that refers to them, and GetTableDefn
 * returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class FEEDATES
    {

	    public List<stHdrOO4Ocol> FEEDATES_col { get; set; }
	    public List<stHdrOO4Oindex> FEEDATES_idx { get; set; }
	    public stHdrOO4Otbl FEEDATES_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return FEEDATES_tab;
        }

        public FEEDATES()
        {
            // Fee has width 7 rather than 8, so StartDate begins at 17 + 2 = 19 and every later
            // offset shifts by one.
            FEEDATES_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() { siColId =  1, 	szName = "FeeDates", 	siType =  2,	lPrec = 10, 	lBegPos = 0, 	lEndPos =   8,	lMaxLen =   8},
				new stHdrOO4Ocol() { siColId =  2, 	szName = "Fee", 	siType = 96,	lPrec =  6, 	lBegPos = 10, 	lEndPos =  17,	lMaxLen =   7},
				new stHdrOO4Ocol() { siColId =  3, 	szName = "StartDate", 	siType = 12,	lPrec =  1, 	lBegPos = 19, 	lEndPos =  27,	lMaxLen =   8},
				new stHdrOO4Ocol() { siColId =  4, 	szName = "EndDate", 	siType = 12,	lPrec =  1, 	lBegPos = 29, 	lEndPos =  37,	lMaxLen =   8},
            };
		    FEEDATES_idx = new List<stHdrOO4Oindex>()  {
				new stHdrOO4Oindex() { szTableName = "FEEDATES", siIdxId = 1, szName = "FEEDATES_PRIMARY", 	siPrimary = 1,	siUnique =  1, 	siFldsInKey = 1,	lKeyLen = 10, 	 siColIdxId = new short[] {  1}}
            };
            // lRecSize 39 is EndDate's end, 37, plus 2. siPrimaryIdx 0 is the position of
            // FEEDATES_PRIMARY in the index list, not its siIdxId of 1.
            FEEDATES_tab = new stHdrOO4Otbl { szTableName = "FEEDATES", 	siNumCol =  4, 	lRecSize = 39, 	lBufSize = 50, 	 pColumn = FEEDATES_col, siNumIdx = 1, 	siPrimaryIdx =  0, 	 pIndex = FEEDATES_idx };
        }
    }
}
