/*
 * Describes the DTXOPT table: eleven columns, a secondary index on Complaint, a primary index on
 * Option, and a table record that refers to both lists. The lists are built before the record
 * because the record reads them through the properties, and GetTableDefn returns the record.
 */
namespace DbUpgradeUtils.dbCheck713
{
	using System.Collections.Generic;
	using DbUpgradeUtils.dbCheckShared;
	
	public class DTXOPT
	{
	    private List<stHdrOO4Ocol> _DTXOPT_col;
	    public List<stHdrOO4Ocol> DTXOPT_col
	    {
	        set{ _DTXOPT_col = value; }
	        get{ return _DTXOPT_col; }
	    }
	    private List<stHdrOO4Oindex> _DTXOPT_idx;
	    public List<stHdrOO4Oindex> DTXOPT_idx
	    {
	        set{ _DTXOPT_idx = value; }
	        get{ return _DTXOPT_idx; }
	    }
	    private stHdrOO4Otbl _DTXOPT_tab;
	    public stHdrOO4Otbl DTXOPT_tab
	    {
	        set{ _DTXOPT_tab = value; }
	        get{ return _DTXOPT_tab; }
	    }
	
	    public stHdrOO4Otbl GetTableDefn()
	    {
	        return this.DTXOPT_tab;
	    }
	   
	    public DTXOPT()
	    {
	        // Columns of siType 2 and 12 are 8 bytes regardless of lPrec, even Cost and InsCost
	        // with lPrec 0. Only Description is sized by lPrec: 60 plus 1, or 61 bytes from 90 to
	        // 151, which puts AppNA at 153.
	        this.DTXOPT_col = new List<stHdrOO4Ocol>()
			{
	        	new stHdrOO4Ocol(){siColId=1, szName="Option", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
	        	new stHdrOO4Ocol(){siColId=2, szName="Complaint", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
	        	new stHdrOO4Ocol(){siColId=3, szName="Consultant", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8},
	        	new stHdrOO4Ocol(){siColId=4, szName="Instructor", siType=2, lPrec=5, lBegPos=30, lEndPos=38, lMaxLen=8},
	        	new stHdrOO4Ocol(){siColId=5, szName="Cost", siType=2, lPrec=0, lBegPos=40, lEndPos=48, lMaxLen=8},
	        	new stHdrOO4Ocol(){siColId=6, szName="Date", siType=12, lPrec=1, lBegPos=50, lEndPos=58, lMaxLen=8},
	        	new stHdrOO4Ocol(){siColId=7, szName="InsCost", siType=2, lPrec=0, lBegPos=60, lEndPos=68, lMaxLen=8},
	        	new stHdrOO4Ocol(){siColId=8, szName="InstructorId", siType=2, lPrec=10, lBegPos=70, lEndPos=78, lMaxLen=8},
	        	new stHdrOO4Ocol(){siColId=9, szName="InstructorApproveDate", siType=12, lPrec=1, lBegPos=80, lEndPos=88, lMaxLen=8},
	        	new stHdrOO4Ocol(){siColId=10, szName="Description", siType=1, lPrec=60, lBegPos=90, lEndPos=151, lMaxLen=61},
	        	new stHdrOO4Ocol(){siColId=11, szName="AppNA", siType=2, lPrec=5, lBegPos=153, lEndPos=161, lMaxLen=8}
			};
			{
				List<stHdrOO4Oindex> tmp = new List<stHdrOO4Oindex>();
	        	// Both keys are one 8-byte column, so lKeyLen is 8 + 2 = 10; the list is in name
	        	// order, leaving the primary at position 1.
	        	tmp.Add(new stHdrOO4Oindex(){szTableName="DTXOPT", siIdxId=1, szName="DTXOPT_COMPLAINT", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[]{2}} );
	        	tmp.Add(new stHdrOO4Oindex(){szTableName="DTXOPT", siIdxId=2, szName="DTXOPT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[]{1}} );
				this.DTXOPT_idx = tmp;
			}
			// lRecSize 163 is AppNA's lEndPos 161 plus 2, and siPrimaryIdx has to track the
			// primary's list position if indexes are reordered or inserted.
			this.DTXOPT_tab = new stHdrOO4Otbl
			{
				szTableName="DTXOPT", siNumCol=11, lRecSize=163, lBufSize=218,
		        pColumn=this.DTXOPT_col,
		        siNumIdx=2, siPrimaryIdx=1, pIndex=this.DTXOPT_idx
			};
	    }
	}
}
