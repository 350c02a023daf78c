/*
 * Describes the CLEVEL table's three-column fixed-width layout and its primary index on CompLevel.
 * The constructor builds them in column, index, header order, and GetTableDefn returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using DbUpgradeUtils.dbCheck705;

namespace DbUpgradeUtils.dbCheck705
{
    public class CLEVEL 
    {
        
        
       public  List<stHdrOO4Ocol> CLEVEL_col{get;set;}
        
        public List<stHdrOO4Oindex> CLEVEL_idx{get;set;}
        
        public stHdrOO4Otbl CLEVEL_tab{get;set;}
        
        //----------------------------
        public stHdrOO4Otbl GetTableDefn()
        {
        		return CLEVEL_tab;
        }
        //-------------------------------
        public CLEVEL ()
        {
        		CLEVEL_col = new List<stHdrOO4Ocol>()
        	{

		new stHdrOO4Ocol(){	
            // For siType 96 columns, lMaxLen is lPrec + 1 (6 gives 7, 30 gives 31), while the
            // siType 2 column MinYear gets lMaxLen 8 with lPrec 10.
            siColId= 1,
            szName = "CompLevel",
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

		new stHdrOO4Ocol(){	
            siColId= 3,
            szName = "MinYear",
			siType = 2,
			lPrec= 10,
			lBegPos= 42,
			lEndPos = 50,
			lMaxLen= 8,
			}, 
	};
			
CLEVEL_idx = new List<stHdrOO4Oindex>()
            	{
				
		new stHdrOO4Oindex() 
		{

            szTableName = "CLEVEL",
            siIdxId= 1,
            szName = "CLEVEL_PRIMARY",
			siPrimary = 1,
			siUnique = 1,
			siFldsInKey= 1,
			lKeyLen = 9,
			siColIdxId=  new short[]{1}  
		} 
		}
		;

	// siNumCol and siNumIdx are set by hand and must match the list sizes. lRecSize 52 is
	// MinYear's lEndPos 50 plus two, and lKeyLen 9 above is CompLevel's lMaxLen 7 plus two.
	CLEVEL_tab = new stHdrOO4Otbl()
		{
		
			szTableName = "CLEVEL",
			siNumCol = 3,
			lRecSize = 52,
			lBufSize = 58,
			pColumn = CLEVEL_col,
			siNumIdx = 1,
			siPrimaryIdx = 0,
			pIndex = this.CLEVEL_idx 
		 };
		 }
    }
}
