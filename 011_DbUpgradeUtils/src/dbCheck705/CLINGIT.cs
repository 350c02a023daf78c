/*
 * Describes the CLINGIT table, whose two columns ClinGrp and Clinic together form its only index,
 * a unique primary key. The constructor fills the column and index lists before the header that
 * refers to them, and GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using DbUpgradeUtils.dbCheck705;

namespace DbUpgradeUtils.dbCheck705
{
    public class CLINGIT 
    {
        
        
       public  List<stHdrOO4Ocol> CLINGIT_col{get;set;}
        
        public List<stHdrOO4Oindex> CLINGIT_idx{get;set;}
        
        public stHdrOO4Otbl CLINGIT_tab{get;set;}
        
        //----------------------------
        public stHdrOO4Otbl GetTableDefn()
        {
        		return CLINGIT_tab;
        }
        //-------------------------------
        public CLINGIT ()
        {
        		CLINGIT_col = new List<stHdrOO4Ocol>()
        	{

		new stHdrOO4Ocol(){	
            siColId= 1,
            szName = "ClinGrp",
			siType = 2,
			lPrec= 10,
			lBegPos= 0,
			lEndPos = 8,
			lMaxLen= 8,
			}, 

		new stHdrOO4Ocol(){	
            siColId= 2,
            szName = "Clinic",
			siType = 2,
			lPrec= 10,
			lBegPos= 10,
			lEndPos = 18,
			lMaxLen= 8,
			}, 
	};
			
CLINGIT_idx = new List<stHdrOO4Oindex>()
            	{
				
		new stHdrOO4Oindex() 
		{

            // siColIdxId lists both siColId values in key order. lKeyLen 20 is lMaxLen 8 plus two
            // for each of the two fields.
            szTableName = "CLINGIT",
            siIdxId= 1,
            szName = "CLINGIT_PRIMARY",
			siPrimary = 1,
			siUnique = 1,
			siFldsInKey= 2,
			lKeyLen = 20,
			siColIdxId=  new short[]{1,2}  
		} 
		}
		;

	// lRecSize 20 equals lKeyLen because every column is a key column.
	CLINGIT_tab = new stHdrOO4Otbl()
		{
		
			szTableName = "CLINGIT",
			siNumCol = 2,
			lRecSize = 20,
			lBufSize = 26,
			pColumn = CLINGIT_col,
			siNumIdx = 1,
			siPrimaryIdx = 0,
			pIndex = this.CLINGIT_idx 
		 };
		 }
    }
}
