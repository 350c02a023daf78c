/*
 * Describes the DRUGROUTECODE table: five text columns of equal width, one primary index on
 * RxNorm, and a table record that refers to both lists. The lists are built before the record
 * because it reads them through the properties just set; GetTableDefn returns the record.
 */
namespace DbUpgradeUtils.dbCheck713
{
	using System.Collections.Generic;
	using DbUpgradeUtils.dbCheckShared;
	
	public class DRUGROUTECODE
	{
	    private List<stHdrOO4Ocol> _DRUGROUTECODE_col;
	    public List<stHdrOO4Ocol> DRUGROUTECODE_col
	    {
	        set{ _DRUGROUTECODE_col = value; }
	        get{ return _DRUGROUTECODE_col; }
	    }
	    private List<stHdrOO4Oindex> _DRUGROUTECODE_idx;
	    public List<stHdrOO4Oindex> DRUGROUTECODE_idx
	    {
	        set{ _DRUGROUTECODE_idx = value; }
	        get{ return _DRUGROUTECODE_idx; }
	    }
	    private stHdrOO4Otbl _DRUGROUTECODE_tab;
	    public stHdrOO4Otbl DRUGROUTECODE_tab
	    {
	        set{ _DRUGROUTECODE_tab = value; }
	        get{ return _DRUGROUTECODE_tab; }
	    }
	
	    public stHdrOO4Otbl GetTableDefn()
	    {
	        return this.DRUGROUTECODE_tab;
	    }
	   
	    public DRUGROUTECODE()
	    {
	        // Each column has lPrec 250 and lMaxLen 251 with a two-byte gap, so RxNorm spans 0 to
	        // 251, Code starts at 253, and CodeSystemName ends at 1263.
	        this.DRUGROUTECODE_col = new List<stHdrOO4Ocol>()
			{
	        	new stHdrOO4Ocol(){siColId=1, szName="RxNorm", siType=1, lPrec=250, lBegPos=0, lEndPos=251, lMaxLen=251},
	        	new stHdrOO4Ocol(){siColId=2, szName="Code", siType=1, lPrec=250, lBegPos=253, lEndPos=504, lMaxLen=251},
	        	new stHdrOO4Ocol(){siColId=3, szName="DisplayName", siType=1, lPrec=250, lBegPos=506, lEndPos=757, lMaxLen=251},
	        	new stHdrOO4Ocol(){siColId=4, szName="SystemCode", siType=1, lPrec=250, lBegPos=759, lEndPos=1010, lMaxLen=251},
	        	new stHdrOO4Ocol(){siColId=5, szName="CodeSystemName", siType=1, lPrec=250, lBegPos=1012, lEndPos=1263, lMaxLen=251}
			};
			{
				List<stHdrOO4Oindex> tmp = new List<stHdrOO4Oindex>();
	        	// lKeyLen 253 is RxNorm's 251 bytes plus 2.
	        	tmp.Add(new stHdrOO4Oindex(){szTableName="DRUGROUTECODE", siIdxId=1, szName="DRUGROUTECODE_PK_CT", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=253, siColIdxId = new short[]{1}} );
				this.DRUGROUTECODE_idx = tmp;
			}
			// lRecSize 1265 is 1263 plus 2; with a single index, siPrimaryIdx is 0.
			this.DRUGROUTECODE_tab = new stHdrOO4Otbl
			{
				szTableName="DRUGROUTECODE", siNumCol=5, lRecSize=1265, lBufSize=1278,
		        pColumn=this.DRUGROUTECODE_col,
		        siNumIdx=1, siPrimaryIdx=0, pIndex=this.DRUGROUTECODE_idx
			};
	    }
	}
}
