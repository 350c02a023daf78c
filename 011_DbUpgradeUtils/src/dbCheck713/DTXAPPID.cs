/*
 * Describes the DTXAPPID table: five columns, one primary index over Option and ConsultantType,
 * and a table record linking both lists. They are built in that order so the record sees the
 * filled lists, and GetTableDefn returns the record.
 */
namespace DbUpgradeUtils.dbCheck713
{
	using System.Collections.Generic;
	using DbUpgradeUtils.dbCheckShared;
	
	public class DTXAPPID
	{
	    private List<stHdrOO4Ocol> _DTXAPPID_col;
	    public List<stHdrOO4Ocol> DTXAPPID_col
	    {
	        set{ _DTXAPPID_col = value; }
	        get{ return _DTXAPPID_col; }
	    }
	    private List<stHdrOO4Oindex> _DTXAPPID_idx;
	    public List<stHdrOO4Oindex> DTXAPPID_idx
	    {
	        set{ _DTXAPPID_idx = value; }
	        get{ return _DTXAPPID_idx; }
	    }
	    private stHdrOO4Otbl _DTXAPPID_tab;
	    public stHdrOO4Otbl DTXAPPID_tab
	    {
	        set{ _DTXAPPID_tab = value; }
	        get{ return _DTXAPPID_tab; }
	    }
	
	    public stHdrOO4Otbl GetTableDefn()
	    {
	        return this.DTXAPPID_tab;
	    }
	   
	    public DTXAPPID()
	    {
	        // All five columns are 8 bytes, including ApproveDate with siType 12, so each starts
	        // ten bytes after the previous one.
	        this.DTXAPPID_col = new List<stHdrOO4Ocol>()
			{
	        	new stHdrOO4Ocol(){siColId=1, szName="Option", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
	        	new stHdrOO4Ocol(){siColId=2, szName="ConsultantId", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
	        	new stHdrOO4Ocol(){siColId=3, szName="ConsultantType", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8},
	        	new stHdrOO4Ocol(){siColId=4, szName="ApproveDate", siType=12, lPrec=1, lBegPos=30, lEndPos=38, lMaxLen=8},
	        	new stHdrOO4Ocol(){siColId=5, szName="Approved", siType=2, lPrec=5, lBegPos=40, lEndPos=48, lMaxLen=8}
			};
			{
				List<stHdrOO4Oindex> tmp = new List<stHdrOO4Oindex>();
	        	// siColIdxId holds siColId values, not list positions, and they need not be
	        	// contiguous: columns 1 and 3 are keyed, ConsultantId is skipped, and lKeyLen is
	        	// (8 + 2) + (8 + 2) = 20.
	        	tmp.Add(new stHdrOO4Oindex(){szTableName="DTXAPPID", siIdxId=1, szName="DTXAPPID_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=20, siColIdxId = new short[]{1, 3}} );
				this.DTXAPPID_idx = tmp;
			}
			// lRecSize 50 is Approved's lEndPos 48 plus 2.
			this.DTXAPPID_tab = new stHdrOO4Otbl
			{
				szTableName="DTXAPPID", siNumCol=5, lRecSize=50, lBufSize=74,
		        pColumn=this.DTXAPPID_col,
		        siNumIdx=1, siPrimaryIdx=0, pIndex=this.DTXAPPID_idx
			};
	    }
	}
}
