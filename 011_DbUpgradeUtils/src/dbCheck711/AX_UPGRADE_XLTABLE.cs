/*
 * Describes a four-column record layout with no indexes, built once in the constructor and
 * returned by GetTableDefn. The columns' byte spans are laid end to end, and each lBegPos sits two
 * past the previous column's lEndPos.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class AX_UPGRADE_XLTABLE
    {
	    public List<stHdrOO4Ocol> AX_UPGRADE_XLTABLE_col {get;set;}
	    public List<stHdrOO4Oindex> AX_UPGRADE_XLTABLE_idx {get;set;}
	    public stHdrOO4Otbl AX_UPGRADE_XLTABLE_tab {get;set;}

	    public stHdrOO4Otbl GetTableDefn()
	    {
		    return AX_UPGRADE_XLTABLE_tab;
	    }
	    
	    public AX_UPGRADE_XLTABLE()
	    {
		    // In every column here, lEndPos is lBegPos plus lMaxLen. For example, State spans 258
		    // + 8 = 266, and DateTime then begins at 268.
		    AX_UPGRADE_XLTABLE_col = new List<stHdrOO4Ocol> {
			    new stHdrOO4Ocol {
				    siColId = 1,
				    szName = "TableName",
				    siType = 1,
				    lPrec = 255,
				    lBegPos = 0,
				    lEndPos = 256,
				    lMaxLen = 256},
			    new stHdrOO4Ocol {
				    siColId = 2,
				    szName = "State",
				    siType = 2,
				    lPrec = 5,
				    lBegPos = 258,
				    lEndPos = 266,
				    lMaxLen = 8},
			    new stHdrOO4Ocol {
				    siColId = 3,
				    szName = "DateTime",
				    siType = 12,
				    lPrec = 1,
				    lBegPos = 268,
				    lEndPos = 276,
				    lMaxLen = 8},
			    new stHdrOO4Ocol {
				    siColId = 4,
				    szName = "InsertClause",
				    siType = 1,
				    lPrec = 255,
				    lBegPos = 278,
				    lEndPos = 534,
				    lMaxLen = 256},
		    };
		    
		    // lRecSize 536 is the last lEndPos, 534, plus two. siNumCol has to match the four
		    // entries in pColumn.
		    AX_UPGRADE_XLTABLE_tab = new stHdrOO4Otbl 
		    {
			    szTableName = "AX_UPGRADE_XLTABLE", 
			    siNumCol = 4, 
			    lRecSize = 536,
			    lBufSize = 550,
			    pColumn = AX_UPGRADE_XLTABLE_col, 
			    siNumIdx = 0, 
			    siPrimaryIdx = 0, 
			    pIndex = null 
		    };
	    }
    }
}
