/*
 * Describes the DTACCESS table: five 8-byte columns, one primary index over the first four of
 * them, and a table record linking both lists. The constructor fills the lists before building the
 * record, since the record takes whatever the properties return at that moment; GetTableDefn
 * returns the record.
 */
namespace DbUpgradeUtils.dbCheck713
{
	using System.Collections.Generic;
	using DbUpgradeUtils.dbCheckShared;
	
	public class DTACCESS
	{
	    private List<stHdrOO4Ocol> _DTACCESS_col;
	    public List<stHdrOO4Ocol> DTACCESS_col
	    {
	        set{ _DTACCESS_col = value; }
	        get{ return _DTACCESS_col; }
	    }
	    private List<stHdrOO4Oindex> _DTACCESS_idx;
	    public List<stHdrOO4Oindex> DTACCESS_idx
	    {
	        set{ _DTACCESS_idx = value; }
	        get{ return _DTACCESS_idx; }
	    }
	    private stHdrOO4Otbl _DTACCESS_tab;
	    public stHdrOO4Otbl DTACCESS_tab
	    {
	        set{ _DTACCESS_tab = value; }
	        get{ return _DTACCESS_tab; }
	    }
	
	    public stHdrOO4Otbl GetTableDefn()
	    {
	        return this.DTACCESS_tab;
	    }
	   
	    public DTACCESS()
	    {
	        // Every column here is 8 bytes with a 2-byte gap whatever its lPrec, so they start at
	        // 0, 10, 20, 30 and 40.
	        this.DTACCESS_col = new List<stHdrOO4Ocol>()
			{
	        	new stHdrOO4Ocol(){siColId=1, szName="DTType", siType=2, lPrec=5, lBegPos=0, lEndPos=8, lMaxLen=8},
	        	new stHdrOO4Ocol(){siColId=2, szName="DocTempl", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
	        	new stHdrOO4Ocol(){siColId=3, szName="SLevel", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8},
	        	new stHdrOO4Ocol(){siColId=4, szName="UserId", siType=2, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8},
	        	new stHdrOO4Ocol(){siColId=5, szName="Access", siType=2, lPrec=5, lBegPos=40, lEndPos=48, lMaxLen=8}
			};
			{
				List<stHdrOO4Oindex> tmp = new List<stHdrOO4Oindex>();
	        	// Access, column 5, is left out of the key; four key columns at 8 + 2 bytes each
	        	// give lKeyLen 40.
	        	tmp.Add(new stHdrOO4Oindex(){szTableName="DTACCESS", siIdxId=1, szName="DTACCESS_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=4, lKeyLen=40, siColIdxId = new short[]{1, 2, 3, 4}} );
				this.DTACCESS_idx = tmp;
			}
			// lRecSize 50 is Access's lEndPos 48 plus 2.
			this.DTACCESS_tab = new stHdrOO4Otbl
			{
				szTableName="DTACCESS", siNumCol=5, lRecSize=50, lBufSize=74,
		        pColumn=this.DTACCESS_col,
		        siNumIdx=1, siPrimaryIdx=0, pIndex=this.DTACCESS_idx
			};
	    }
	}
}
