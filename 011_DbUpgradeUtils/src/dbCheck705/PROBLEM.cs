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

		   // Every column follows the begin/end rule. For example, Id ends at 146 + 8 = 154, and
		   // ShortDesc starts at 156. Inserting a column means shifting every later lBegPos and
		   // lEndPos and recomputing lRecSize.
		   this.PROBLEM_col = new List<stHdrOO4Ocol>() { 
		  	 new stHdrOO4Ocol() { siColId=1, szName="Problem", siType=(short)96, lPrec=(int)7, lBegPos=(int)0, lEndPos=(int)8, lMaxLen=(int)8 },
			 new stHdrOO4Ocol() { siColId=2, szName="Description", siType=(short)96, lPrec=(int)50, lBegPos=(int)10, lEndPos=(int)61, lMaxLen=(int)51 },
			 new stHdrOO4Ocol() { siColId=3, szName="LevelDesc", siType=(short)96, lPrec=(int)50, lBegPos=(int)63, lEndPos=(int)114, lMaxLen=(int)51 },
			 new stHdrOO4Ocol() { siColId=4, szName="Level", siType=(short)2, lPrec=(int)5, lBegPos=(int)116, lEndPos=(int)124, lMaxLen=(int)8 },
			 new stHdrOO4Ocol() { siColId=5, szName="IsNode", siType=(short)2, lPrec=(int)5, lBegPos=(int)126, lEndPos=(int)134, lMaxLen=(int)8 },
			 new stHdrOO4Ocol() { siColId=6, szName="Deleted", siType=(short)2, lPrec=(int)5, lBegPos=(int)136, lEndPos=(int)144, lMaxLen=(int)8 },
			 new stHdrOO4Ocol() { siColId=7, szName="Id", siType=(short)2, lPrec=(int)10, lBegPos=(int)146, lEndPos=(int)154, lMaxLen=(int)8 },
			 new stHdrOO4Ocol() { siColId=8, szName="ShortDesc", siType=(short)1, lPrec=(int)20, lBegPos=(int)156, lEndPos=(int)177, lMaxLen=(int)21 },
			 new stHdrOO4Ocol() { siColId=9, szName="Rank", siType=(short)2, lPrec=(int)5, lBegPos=(int)179, lEndPos=(int)187, lMaxLen=(int)8 },
			 new stHdrOO4Ocol() { siColId=10, szName="SiteBased", siType=(short)2, lPrec=(int)5, lBegPos=(int)189, lEndPos=(int)197, lMaxLen=(int)8 },
			 new stHdrOO4Ocol() { siColId=11, szName="SurfaceBased", siType=(short)2, lPrec=(int)5, lBegPos=(int)199, lEndPos=(int)207, lMaxLen=(int)8 }
		   };

		   PROBLEM_idx = new List<stHdrOO4Oindex>(); 
		   	// This is a non-unique secondary index on column 7 (Id). Its lKeyLen is Id's 8 + 2 =
		   	// 10. It comes first in the list, which moves the primary index to the second entry.
		   	PROBLEM_idx.Add(new stHdrOO4Oindex() { szTableName="PROBLEM",  siIdxId=1,  szName="PROBLEM_ID", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=(int)10, siColIdxId = new Int16[] { 7 } });
			// The primary key on Problem is also 8 + 2 = 10 bytes.
			PROBLEM_idx.Add(new stHdrOO4Oindex() { szTableName="PROBLEM",  siIdxId=2,  szName="PROBLEM_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=(int)10, siColIdxId = new Int16[] { 1 } });

		   // siPrimaryIdx is a zero-based position in pIndex. Here it is 1 because PROBLEM_PRIMARY
		   // was added second. Reordering the Add calls means updating this value. lRecSize is 207
		   // + 2 = 209.
		   PROBLEM_tab = new stHdrOO4Otbl { szTableName="PROBLEM", siNumCol=11, lRecSize=(int)209, lBufSize=(int)258, pColumn= PROBLEM_col, siNumIdx= 2, siPrimaryIdx=1, pIndex= PROBLEM_idx };
		}

	}
	

}
