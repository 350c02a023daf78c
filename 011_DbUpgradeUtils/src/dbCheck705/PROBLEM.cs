/*
 * Holds the PROBLEM table's layout: eleven column descriptors, two indexes, and a header over both
 * lists, which GetTableDefn returns. Unlike the other tables here, its primary index is second in
 * the index list rather than first.
 */
using System;
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{

	public class PROBLEM
	{
		public List<stHdrOO4Ocol> PROBLEM_col {get; set;}
		public List<stHdrOO4Oindex> PROBLEM_idx {get; set;}
		public stHdrOO4Otbl PROBLEM_tab {get;set;}
		
		public stHdrOO4Otbl GetTableDefn()
		{
            return PROBLEM_tab;
		}


		public PROBLEM()
		{

		   // Offsets run in order with a two-byte step between columns; for example, Description
		   // spans 10 to 61 and LevelDesc begins at 63.
		   this.PROBLEM_col = new List<stHdrOO4Ocol>() { 
		  	 new stHdrOO4Ocol() { siColId=1, szName="Problem", siType=96, lPrec=7, lBegPos=0, lEndPos=8, lMaxLen=8 },
			 new stHdrOO4Ocol() { siColId=2, szName="Description", siType=96, lPrec=50, lBegPos=10, lEndPos=61, lMaxLen=51 },
			 new stHdrOO4Ocol() { siColId=3, szName="LevelDesc", siType=96, lPrec=50, lBegPos=63, lEndPos=114, lMaxLen=51 },
			 new stHdrOO4Ocol() { siColId=4, szName="Level", siType=2, lPrec=5, lBegPos=116, lEndPos=124, lMaxLen=8 },
			 new stHdrOO4Ocol() { siColId=5, szName="IsNode", siType=2, lPrec=5, lBegPos=126, lEndPos=134, lMaxLen=8 },
			 new stHdrOO4Ocol() { siColId=6, szName="Deleted", siType=2, lPrec=5, lBegPos=136, lEndPos=144, lMaxLen=8 },
			 new stHdrOO4Ocol() { siColId=7, szName="Id", siType=2, lPrec=10, lBegPos=146, lEndPos=154, lMaxLen=8 },
			 new stHdrOO4Ocol() { siColId=8, szName="ShortDesc", siType=1, lPrec=20, lBegPos=156, lEndPos=177, lMaxLen=21 },
			 new stHdrOO4Ocol() { siColId=9, szName="Rank", siType=2, lPrec=5, lBegPos=179, lEndPos=187, lMaxLen=8 },
			 new stHdrOO4Ocol() { siColId=10, szName="SiteBased", siType=2, lPrec=5, lBegPos=189, lEndPos=197, lMaxLen=8 },
			 new stHdrOO4Ocol() { siColId=11, szName="SurfaceBased", siType=2, lPrec=5, lBegPos=199, lEndPos=207, lMaxLen=8 }
		   };

		   PROBLEM_idx = new List<stHdrOO4Oindex>(); 
		   	// PROBLEM_ID is marked neither primary nor unique. Its lKeyLen 10 spans Id from
		   	// lBegPos 146 to lEndPos 154 plus 2.
		   	PROBLEM_idx.Add(new stHdrOO4Oindex() { szTableName="PROBLEM",  siIdxId=1,  szName="PROBLEM_ID", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId = new Int16[] { 7 } });
			PROBLEM_idx.Add(new stHdrOO4Oindex() { szTableName="PROBLEM",  siIdxId=2,  szName="PROBLEM_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId = new Int16[] { 1 } });

		   // siPrimaryIdx 1 matches PROBLEM_PRIMARY's zero-based position in the index list, not
		   // its siIdxId of 2. lRecSize 209 is SurfaceBased's lEndPos 207 plus 2.
		   PROBLEM_tab = new stHdrOO4Otbl { szTableName="PROBLEM", siNumCol=11, lRecSize=209, lBufSize=258, pColumn= PROBLEM_col, siNumIdx= 2, siPrimaryIdx=1, pIndex= PROBLEM_idx };
		}

	}
	

}
