/*
 * Builds a fixed, single-column table definition in the constructor and hands it out through
 * GetTableDefn. The column list is placed inside the table object, so both properties refer to the
 * same list.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class AX_UPGRADE_RUNONCE
    {
	    public List<stHdrOO4Ocol> AX_UPGRADE_RUNONCE_col {get;set;}
	    /// <summary>
	    /// The constructor never sets this, so it stays null. That matches pIndex = null and
	    /// siNumIdx = 0 below.
	    /// </summary>
	    public List<stHdrOO4Oindex> AX_UPGRADE_RUNONCE_idx {get;set;}
	    public stHdrOO4Otbl AX_UPGRADE_RUNONCE_tab {get;set;}

	    public stHdrOO4Otbl GetTableDefn()
	    {
		    return AX_UPGRADE_RUNONCE_tab;
	    }
	    
	    public AX_UPGRADE_RUNONCE()
	    {
		    AX_UPGRADE_RUNONCE_col = new List<stHdrOO4Ocol> {
			    new stHdrOO4Ocol {
				    siColId = 1,
				    szName = "ScriptId",
				    siType = 2,
				    lPrec = 5,
				    lBegPos = 0,
				    lEndPos = 8,
				    lMaxLen = 8},
		    };
		    
		    AX_UPGRADE_RUNONCE_tab = new stHdrOO4Otbl 
		    {
			    szTableName = "AX_UPGRADE_RUNONCE", 
			    siNumCol = 1, 
			    lRecSize = 10,
			    lBufSize = 10,
			    pColumn = AX_UPGRADE_RUNONCE_col, 
			    siNumIdx = 0, 
			    siPrimaryIdx = 0, 
			    pIndex = null 
		    };
	    }
    }
}
