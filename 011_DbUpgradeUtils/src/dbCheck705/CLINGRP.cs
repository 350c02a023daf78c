/*
 * Describes the CLINGRP table, a ClinGrp key column plus a Description, as a fixed-width layout
 * with one unique primary index. The constructor assembles it and GetTableDefn returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using DbUpgradeUtils.dbCheck705;

namespace DbUpgradeUtils.dbCheck705
{
    public class CLINGRP 
    {
        
        
       public  List<stHdrOO4Ocol> CLINGRP_col{get;set;}
        
        public List<stHdrOO4Oindex> CLINGRP_idx{get;set;}
        
        public stHdrOO4Otbl CLINGRP_tab{get;set;}
        
        //----------------------------
        public stHdrOO4Otbl GetTableDefn()
        {
        		return CLINGRP_tab;
        }
        //-------------------------------
        public CLINGRP ()
        {
        		CLINGRP_col = new List<stHdrOO4Ocol>()
        	{

		new stHdrOO4Ocol(){	
            // ClinGrp fills bytes 0 to 8. Description, with siType 1, starts two bytes later at 10
            // and ends at 10 + 31 = 41.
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
            szName = "Description",
			siType = 1,
			lPrec= 30,
			lBegPos= 10,
			lEndPos = 41,
			lMaxLen= 31,
			}, 
	};
			
CLINGRP_idx = new List<stHdrOO4Oindex>()
            	{
				
		new stHdrOO4Oindex() 
		{

            szTableName = "CLINGRP",
            siIdxId= 1,
            szName = "CLINGRP_PRIMARY",
			siPrimary = 1,
			siUnique = 1,
			siFldsInKey= 1,
			lKeyLen = 10,
			siColIdxId=  new short[]{1}  
		} 
		}
		;

	// lRecSize 43 is Description's lEndPos 41 plus two. lKeyLen 10 above is ClinGrp's lMaxLen 8
	// plus two.
	CLINGRP_tab = new stHdrOO4Otbl()
		{
		
			szTableName = "CLINGRP",
			siNumCol = 2,
			lRecSize = 43,
			lBufSize = 46,
			pColumn = CLINGRP_col,
			siNumIdx = 1,
			siPrimaryIdx = 0,
			pIndex = this.CLINGRP_idx 
		 };
		 }
    }
}
