/*
 * Describes the KITTEMPL table layout as three columns and one two-column primary index, and wraps
 * them in a table header that GetTableDefn returns. The constructor fills the column and index
 * lists first and then builds the header around those same list objects, so pColumn and pIndex
 * share them with the properties.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class KITTEMPL
    {
	    public List<stHdrOO4Ocol> KITTEMPL_col { get; set; }
	    public List<stHdrOO4Oindex> KITTEMPL_idx { get; set; }
	    public stHdrOO4Otbl KITTEMPL_tab { get; set; }
	    public stHdrOO4Otbl GetTableDefn()
	    {
		    return KITTEMPL_tab;
	    }

	    public KITTEMPL()
	    {
		    KITTEMPL_col = new List<stHdrOO4Ocol> 
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "KitType", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol{ siColId = 2, szName = "Instrument", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7 },
                new stHdrOO4Ocol{ siColId = 3, szName = "Quantity", siType = 2, lPrec = 5, lBegPos = 18, lEndPos = 26, lMaxLen = 8 }
            };
		    // lKeyLen 18 is the sum of the two key columns' slots. KitType runs 0..7 plus a gap
		    // byte, giving 9, and Instrument runs 9..16 plus a gap byte, giving another 9.
		    KITTEMPL_idx = new List<stHdrOO4Oindex> 
            {
                new stHdrOO4Oindex{ szTableName = "KITTEMPL", siIdxId = 1, szName = "KITTEMPL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 18, siColIdxId = new short[] { 1, 2 } }
            };
		    KITTEMPL_tab = new stHdrOO4Otbl
		    {
			    szTableName = "KITTEMPL", siNumCol = 3, lRecSize = 28, lBufSize = 34, pColumn = KITTEMPL_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = KITTEMPL_idx
		    };

	    }
    }
}
