/*
 * Describes the DTEMPLAT table: three columns, one primary index over Discipline and Year, and a
 * table record referring to both lists. The lists are filled first so the record captures them,
 * and GetTableDefn returns it.
 */
namespace DbUpgradeUtils.dbCheck713
{
	using System.Collections.Generic;
	using DbUpgradeUtils.dbCheckShared;
	
	public class DTEMPLAT
	{
	    private List<stHdrOO4Ocol> _DTEMPLAT_col;
	    public List<stHdrOO4Ocol> DTEMPLAT_col
	    {
	        set{ _DTEMPLAT_col = value; }
	        get{ return _DTEMPLAT_col; }
	    }
	    private List<stHdrOO4Oindex> _DTEMPLAT_idx;
	    public List<stHdrOO4Oindex> DTEMPLAT_idx
	    {
	        set{ _DTEMPLAT_idx = value; }
	        get{ return _DTEMPLAT_idx; }
	    }
	    private stHdrOO4Otbl _DTEMPLAT_tab;
	    public stHdrOO4Otbl DTEMPLAT_tab
	    {
	        set{ _DTEMPLAT_tab = value; }
	        get{ return _DTEMPLAT_tab; }
	    }
	
	    public stHdrOO4Otbl GetTableDefn()
	    {
	        return this.DTEMPLAT_tab;
	    }
	   
	    public DTEMPLAT()
	    {
	        // Discipline and Template take lPrec 6 plus 1, or 7 bytes, and Year takes 8, so the
	        // offsets run 0 to 7, 9 to 17 and 19 to 26.
	        this.DTEMPLAT_col = new List<stHdrOO4Ocol>()
			{
	        	new stHdrOO4Ocol(){siColId=1, szName="Discipline", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
	        	new stHdrOO4Ocol(){siColId=2, szName="Year", siType=2, lPrec=10, lBegPos=9, lEndPos=17, lMaxLen=8},
	        	new stHdrOO4Ocol(){siColId=3, szName="Template", siType=96, lPrec=6, lBegPos=19, lEndPos=26, lMaxLen=7}
			};
			{
				List<stHdrOO4Oindex> tmp = new List<stHdrOO4Oindex>();
	        	// lKeyLen 19 is (7 + 2) for Discipline plus (8 + 2) for Year.
	        	tmp.Add(new stHdrOO4Oindex(){szTableName="DTEMPLAT", siIdxId=1, szName="DTEMPLAT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=19, siColIdxId = new short[]{1, 2}} );
				this.DTEMPLAT_idx = tmp;
			}
			// lRecSize 28 is Template's lEndPos 26 plus 2.
			this.DTEMPLAT_tab = new stHdrOO4Otbl
			{
				szTableName="DTEMPLAT", siNumCol=3, lRecSize=28, lBufSize=38,
		        pColumn=this.DTEMPLAT_col,
		        siNumIdx=1, siPrimaryIdx=0, pIndex=this.DTEMPLAT_idx
			};
	    }
	}
}
