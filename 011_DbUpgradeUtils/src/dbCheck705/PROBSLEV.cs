/*
 * Holds the PROBSLEV table's layout: two columns, SLevel and Problem, one unique primary index
 * over both, and a header that GetTableDefn returns.
 */
using System;
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{

	public class PROBSLEV
	{
		public List<stHdrOO4Ocol> PROBSLEV_col {get; set;}
		public List<stHdrOO4Oindex> PROBSLEV_idx {get; set;}
		public stHdrOO4Otbl PROBSLEV_tab {get;set;}
		
		public stHdrOO4Otbl GetTableDefn()
		{
            return PROBSLEV_tab;
		}


		public PROBSLEV()
		{

		   this.PROBSLEV_col = new List<stHdrOO4Ocol>() { 
		  	 new stHdrOO4Ocol() { siColId=1, szName="SLevel", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
			 new stHdrOO4Ocol() { siColId=2, szName="Problem", siType=96, lPrec=7, lBegPos=10, lEndPos=18, lMaxLen=8 }
		   };

		   PROBSLEV_idx = new List<stHdrOO4Oindex>(); 
		   	// The key covers the whole record, so lKeyLen 20 equals lRecSize: Problem's lEndPos 18
		   	// plus 2.
		   	PROBSLEV_idx.Add(new stHdrOO4Oindex() { szTableName="PROBSLEV",  siIdxId=1,  szName="PROBSLEV_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=20, siColIdxId = new Int16[] { 1,2 } });

		   // siPrimaryIdx 0 refers to the only index in the list.
		   PROBSLEV_tab = new stHdrOO4Otbl { szTableName="PROBSLEV", siNumCol=2, lRecSize=20, lBufSize=22, pColumn= PROBSLEV_col, siNumIdx= 1, siPrimaryIdx=0, pIndex= PROBSLEV_idx };
		}

	}
	

}
