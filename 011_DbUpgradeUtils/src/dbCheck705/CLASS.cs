/*
 * Describes the CLASS table as a fixed-width record layout. The constructor builds the five column
 * entries, then the primary index, then a table header that points at both lists. GetTableDefn
 * returns that header. All offsets, lengths and counts are literals that have to agree with one
 * another.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using DbUpgradeUtils.dbCheck705;

namespace DbUpgradeUtils.dbCheck705
{
    public class CLASS 
    {
        
        
       public  List<stHdrOO4Ocol> CLASS_col{get;set;}
        
        public List<stHdrOO4Oindex> CLASS_idx{get;set;}
        
        public stHdrOO4Otbl CLASS_tab{get;set;}
        
        //----------------------------
        public stHdrOO4Otbl GetTableDefn()
        {
        		return CLASS_tab;
        }
        //-------------------------------
        public CLASS ()
        {
        		CLASS_col = new List<stHdrOO4Ocol>()
        	{

		new stHdrOO4Ocol(){	
            // Each column spans lBegPos to lEndPos = lBegPos + lMaxLen, and the next column starts
            // two bytes later: for example, Class runs 0 to 16 and Name starts at 18.
            siColId= 1,
            szName = "Class",
			siType = 96,
			lPrec= 15,
			lBegPos= 0,
			lEndPos = 16,
			lMaxLen= 16,
			}, 

		new stHdrOO4Ocol(){	
            siColId= 2,
            szName = "Name",
			siType = 96,
			lPrec= 63,
			lBegPos= 18,
			lEndPos = 82,
			lMaxLen= 64,
			}, 

		new stHdrOO4Ocol(){	
            siColId= 3,
            szName = "Rank",
			siType = 2,
			lPrec= 10,
			lBegPos= 84,
			lEndPos = 92,
			lMaxLen= 8,
			}, 

		new stHdrOO4Ocol(){	
            siColId= 4,
            szName = "Module",
			siType = 2,
			lPrec= 5,
			lBegPos= 94,
			lEndPos = 102,
			lMaxLen= 8,
			}, 

		new stHdrOO4Ocol(){	
            siColId= 5,
            szName = "BkgColor",
			siType = 2,
			lPrec= 10,
			lBegPos= 104,
			lEndPos = 112,
			lMaxLen= 8,
			}, 
	};
			
CLASS_idx = new List<stHdrOO4Oindex>()
            	{
				
		new stHdrOO4Oindex() 
		{

            szTableName = "CLASS",
            siIdxId= 1,
            szName = "CLASS_PRIMARY",
			siPrimary = 1,
			siUnique = 1,
			siFldsInKey= 1,
			lKeyLen = 18,
			siColIdxId=  new short[]{1}  
		} 
		}
		;

	// Built after both lists so that pColumn and pIndex receive them rather than null. lRecSize
	// 114 is BkgColor's lEndPos 112 plus two, and lKeyLen 18 above is Class's lMaxLen 16 plus two.
	CLASS_tab = new stHdrOO4Otbl()
		{
		
			szTableName = "CLASS",
			siNumCol = 5,
			lRecSize = 114,
			lBufSize = 130,
			pColumn = CLASS_col,
			siNumIdx = 1,
			siPrimaryIdx = 0,
			pIndex = this.CLASS_idx 
		 };
		 }
    }
}
