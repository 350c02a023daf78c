using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using DbUpgradeUtils.dbCheck705;

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// Expected layout of the CLINICAL table that the upgrade checker compares against.
    /// </summary>
    public class CLINICAL 
    {
        
        
       public  List<stHdrOO4Ocol> CLINICAL_col{get;set;}
        
        public List<stHdrOO4Oindex> CLINICAL_idx{get;set;}
        
        public stHdrOO4Otbl CLINICAL_tab{get;set;}
        
        //----------------------------
        public stHdrOO4Otbl GetTableDefn()
        {
        		return CLINICAL_tab;
        }
        //-------------------------------
        public CLINICAL ()
        {
        		// Description starts at 9, which is Clinical's end of 7 plus 2, and spans 31 bytes
        		// to 40.
        		CLINICAL_col = new List<stHdrOO4Ocol>()
        	{

		new stHdrOO4Ocol(){	
            siColId= 1,
            szName = "Clinical",
			siType = 96,
			lPrec= 6,
			lBegPos= 0,
			lEndPos = 7,
			lMaxLen= 7,
			}, 

		new stHdrOO4Ocol(){	
            siColId= 2,
            szName = "Description",
			siType = 96,
			lPrec= 30,
			lBegPos= 9,
			lEndPos = 40,
			lMaxLen= 31,
			}, 
	};
			
// The key length is Clinical's lMaxLen of 7 plus 2, which gives 9.
CLINICAL_idx = new List<stHdrOO4Oindex>()
            	{
				
		new stHdrOO4Oindex() 
		{

            szTableName = "CLINICAL",
            siIdxId= 1,
            szName = "CLINICAL_PRIMARY",
			siPrimary = 1,
			siUnique = 1,
			siFldsInKey= 1,
			lKeyLen = 9,
			siColIdxId=  new short[]{1}  
		} 
		}
		;

	// lRecSize is the last lEndPos plus 2 (40 + 2 = 42).
	CLINICAL_tab = new stHdrOO4Otbl()
		{
		
			szTableName = "CLINICAL",
			siNumCol = 2,
			lRecSize = 42,
			lBufSize = 46,
			pColumn = CLINICAL_col,
			siNumIdx = 1,
			siPrimaryIdx = 0,
			pIndex = this.CLINICAL_idx 
		 };
		 }
    }
}
