/*
 * Describes the DSETTING table: three columns, one composite primary index over User and Key, and
 * a table record that points at both lists. They are built in that order so the record picks up
 * filled lists, and GetTableDefn returns that record.
 */
namespace DbUpgradeUtils.dbCheck713
{
	using System.Collections.Generic;
	using DbUpgradeUtils.dbCheckShared;
	
	public class DSETTING
	{
	    private List<stHdrOO4Ocol> _DSETTING_col;
	    public List<stHdrOO4Ocol> DSETTING_col
	    {
	        set{ _DSETTING_col = value; }
	        get{ return _DSETTING_col; }
	    }
	    private List<stHdrOO4Oindex> _DSETTING_idx;
	    public List<stHdrOO4Oindex> DSETTING_idx
	    {
	        set{ _DSETTING_idx = value; }
	        get{ return _DSETTING_idx; }
	    }
	    private stHdrOO4Otbl _DSETTING_tab;
	    public stHdrOO4Otbl DSETTING_tab
	    {
	        set{ _DSETTING_tab = value; }
	        get{ return _DSETTING_tab; }
	    }
	
	    public stHdrOO4Otbl GetTableDefn()
	    {
	        return this.DSETTING_tab;
	    }
	   
	    public DSETTING()
	    {
	        // Key is 256 bytes (lPrec 255 plus 1) and Value 4001, so Value runs from 268 to 4269.
	        this.DSETTING_col = new List<stHdrOO4Ocol>()
			{
	        	new stHdrOO4Ocol(){siColId=1, szName="User", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
	        	new stHdrOO4Ocol(){siColId=2, szName="Key", siType=1, lPrec=255, lBegPos=10, lEndPos=266, lMaxLen=256},
	        	new stHdrOO4Ocol(){siColId=3, szName="Value", siType=1, lPrec=4000, lBegPos=268, lEndPos=4269, lMaxLen=4001}
			};
			{
				List<stHdrOO4Oindex> tmp = new List<stHdrOO4Oindex>();
	        	// Two-column key: (8 + 2) for User plus (256 + 2) for Key gives lKeyLen 268;
	        	// siFldsInKey matches the array length.
	        	tmp.Add(new stHdrOO4Oindex(){szTableName="DSETTING", siIdxId=1, szName="DSETTING_PK", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=268, siColIdxId = new short[]{1, 2}} );
				this.DSETTING_idx = tmp;
			}
			// lRecSize 4271 is Value's lEndPos 4269 plus 2.
			this.DSETTING_tab = new stHdrOO4Otbl
			{
				szTableName="DSETTING", siNumCol=3, lRecSize=4271, lBufSize=4274,
		        pColumn=this.DSETTING_col,
		        siNumIdx=1, siPrimaryIdx=0, pIndex=this.DSETTING_idx
			};
	    }
	}
}
