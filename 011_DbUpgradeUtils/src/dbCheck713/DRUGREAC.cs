/*
 * Describes the DRUGREAC table as data: nine column entries, four index entries and one table
 * record that refers to both lists. The constructor fills the columns first, then the indexes,
 * then the table record, because the record reads the two lists through their properties; built in
 * another order, pColumn or pIndex would capture null. GetTableDefn hands that record back, and
 * nothing is recomputed after construction.
 */
namespace DbUpgradeUtils.dbCheck713
{
	using System.Collections.Generic;
	using DbUpgradeUtils.dbCheckShared;
	
	public class DRUGREAC
	{
	    private List<stHdrOO4Ocol> _DRUGREAC_col;
	    /// <summary>
	    /// The table record's pColumn refers to this same list, so entries added to it show up
	    /// there too, but assigning a new list through this setter leaves pColumn on the old one.
	    /// </summary>
	    public List<stHdrOO4Ocol> DRUGREAC_col
	    {
	        set{ _DRUGREAC_col = value; }
	        get{ return _DRUGREAC_col; }
	    }
	    private List<stHdrOO4Oindex> _DRUGREAC_idx;
	    public List<stHdrOO4Oindex> DRUGREAC_idx
	    {
	        set{ _DRUGREAC_idx = value; }
	        get{ return _DRUGREAC_idx; }
	    }
	    private stHdrOO4Otbl _DRUGREAC_tab;
	    public stHdrOO4Otbl DRUGREAC_tab
	    {
	        set{ _DRUGREAC_tab = value; }
	        get{ return _DRUGREAC_tab; }
	    }
	
	    /// <summary>
	    /// Returns whatever DRUGREAC_tab holds; if the column or index property is reassigned
	    /// later, the record still points at the lists captured in the constructor.
	    /// </summary>
	    public stHdrOO4Otbl GetTableDefn()
	    {
	        return this.DRUGREAC_tab;
	    }
	   
	    public DRUGREAC()
	    {
	        // Each entry's lEndPos is lBegPos plus lMaxLen, and the next column starts two bytes
	        // later: Description begins at 66, takes 4001 bytes (lPrec 4000 plus 1) and ends at
	        // 4067, so AlertType starts at 4069.
	        this.DRUGREAC_col = new List<stHdrOO4Ocol>()
			{
	        	new stHdrOO4Ocol(){siColId=1, szName="DrugReac", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
	        	new stHdrOO4Ocol(){siColId=2, szName="Drug", siType=96, lPrec=10, lBegPos=10, lEndPos=21, lMaxLen=11},
	        	new stHdrOO4Ocol(){siColId=3, szName="ReactType", siType=2, lPrec=5, lBegPos=23, lEndPos=31, lMaxLen=8},
	        	new stHdrOO4Ocol(){siColId=4, szName="ReactDrug", siType=96, lPrec=10, lBegPos=33, lEndPos=44, lMaxLen=11},
	        	new stHdrOO4Ocol(){siColId=5, szName="ReactAlert", siType=96, lPrec=7, lBegPos=46, lEndPos=54, lMaxLen=8},
	        	new stHdrOO4Ocol(){siColId=6, szName="Severity", siType=2, lPrec=5, lBegPos=56, lEndPos=64, lMaxLen=8},
	        	new stHdrOO4Ocol(){siColId=7, szName="Description", siType=1, lPrec=4000, lBegPos=66, lEndPos=4067, lMaxLen=4001},
	        	new stHdrOO4Ocol(){siColId=8, szName="AlertType", siType=2, lPrec=5, lBegPos=4069, lEndPos=4077, lMaxLen=8},
	        	new stHdrOO4Ocol(){siColId=9, szName="MedAlert", siType=2, lPrec=10, lBegPos=4079, lEndPos=4087, lMaxLen=8}
			};
			{
				List<stHdrOO4Oindex> tmp = new List<stHdrOO4Oindex>();
	        	// lKeyLen is the keyed column's lMaxLen plus 2: Drug is 11 bytes, giving 13, while
	        	// the primary index below keys the 8-byte DrugReac column, giving 10.
	        	tmp.Add(new stHdrOO4Oindex(){szTableName="DRUGREAC", siIdxId=1, szName="DRUGREAC_DRUG", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=13, siColIdxId = new short[]{2}} );
	        	tmp.Add(new stHdrOO4Oindex(){szTableName="DRUGREAC", siIdxId=2, szName="DRUGREAC_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[]{1}} );
	        	tmp.Add(new stHdrOO4Oindex(){szTableName="DRUGREAC", siIdxId=3, szName="DRUGREAC_REACTALERT", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[]{5}} );
	        	tmp.Add(new stHdrOO4Oindex(){szTableName="DRUGREAC", siIdxId=4, szName="DRUGREAC_REACTDRUG", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=13, siColIdxId = new short[]{4}} );
				this.DRUGREAC_idx = tmp;
			}
			// lRecSize 4089 is MedAlert's lEndPos 4087 plus 2, and siPrimaryIdx 1 is the
			// zero-based list position of DRUGREAC_PRIMARY, not its siIdxId; the counts 9 and 4
			// are literals that do not follow the lists if entries change.
			this.DRUGREAC_tab = new stHdrOO4Otbl
			{
				szTableName="DRUGREAC", siNumCol=9, lRecSize=4089, lBufSize=4114,
		        pColumn=this.DRUGREAC_col,
		        siNumIdx=4, siPrimaryIdx=1, pIndex=this.DRUGREAC_idx
			};
	    }
	}
}
