/*
 * Defines the FIACCESS table's fixed layout: five columns, a non-unique index on FItem and SLevel,
 * and a unique primary index over FormCode, FItem and SLevel. All of these are tied together in a
 * header that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class FIACCESS
    {

	    public List<stHdrOO4Ocol> FIACCESS_col { get; set; }
	    public List<stHdrOO4Oindex> FIACCESS_idx { get; set; }
	    public stHdrOO4Otbl FIACCESS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return FIACCESS_tab;
        }

        public FIACCESS()
        {
            FIACCESS_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() { siColId =  1, 	szName = "FormCode", 	siType = 96,	lPrec =  6, 	lBegPos = 0, 	lEndPos =   7,	lMaxLen =   7},
				new stHdrOO4Ocol() { siColId =  2, 	szName = "FItem", 	siType =  2,	lPrec = 10, 	lBegPos = 9, 	lEndPos =  17,	lMaxLen =   8},
				new stHdrOO4Ocol() { siColId =  3, 	szName = "SLevel", 	siType =  2,	lPrec = 10, 	lBegPos = 19, 	lEndPos =  27,	lMaxLen =   8},
				new stHdrOO4Ocol() { siColId =  4, 	szName = "Access", 	siType =  2,	lPrec =  5, 	lBegPos = 29, 	lEndPos =  37,	lMaxLen =   8},
				new stHdrOO4Ocol() { siColId =  5, 	szName = "CanApprove", 	siType =  2,	lPrec =  5, 	lBegPos = 39, 	lEndPos =  47,	lMaxLen =   8},
            };
		    // The primary index is listed second, so the header's siPrimaryIdx is 1. Its key
		    // length is 9 for FormCode plus 10 each for FItem and SLevel, giving 29.
		    FIACCESS_idx = new List<stHdrOO4Oindex>()  {
				new stHdrOO4Oindex() { szTableName = "FIACCESS", siIdxId = 1, szName = "FIACCESS_FITEM", 	siPrimary = 0,	siUnique =  0, 	siFldsInKey = 2,	lKeyLen = 20, 	 siColIdxId = new short[] {  2,   3}},
				new stHdrOO4Oindex() { szTableName = "FIACCESS", siIdxId = 2, szName = "FIACCESS_PRIMARY", 	siPrimary = 1,	siUnique =  1, 	siFldsInKey = 3,	lKeyLen = 29, 	 siColIdxId = new short[] {  1,   2,   3}}
            };
            // siNumCol and siNumIdx repeat the lengths of the two lists, 5 and 2. lRecSize 49 is
            // CanApprove's end, 47, plus 2.
            FIACCESS_tab = new stHdrOO4Otbl { szTableName = "FIACCESS", 	siNumCol =  5, 	lRecSize = 49, 	lBufSize = 74, 	 pColumn = FIACCESS_col, siNumIdx = 2, 	siPrimaryIdx =  1, 	 pIndex = FIACCESS_idx };
        }
    }
}
