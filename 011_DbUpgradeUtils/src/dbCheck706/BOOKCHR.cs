/*
 * Defines the three-column BOOKCHR table. Its unique primary index covers BookDetail and Chair,
 * and the header is returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
	public class BOOKCHR
	{
		public List<stHdrOO4Ocol> BOOKCHR_col { get; set; }
		public List<stHdrOO4Oindex> BOOKCHR_idx { get; set; }
		public stHdrOO4Otbl BOOKCHR_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return (BOOKCHR_tab);
		}

		public BOOKCHR()
		{
			BOOKCHR_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol{siColId=1,szName="BookDetail",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
				new stHdrOO4Ocol{siColId=2,szName="Chair",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
				new stHdrOO4Ocol{siColId=3,szName="Order",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8},
			};
			// Order is not part of the key. The key length is BookDetail's 8 + 2 plus Chair's 8 +
			// 2, which gives 20.
			BOOKCHR_idx = new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex{szTableName=@"BOOKCHR",siIdxId=1,szName=@"BOOKCHR_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=20,siColIdxId=new short[]{1,2}},
			};
			BOOKCHR_tab = new stHdrOO4Otbl { szTableName = "BOOKCHR", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = BOOKCHR_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = BOOKCHR_idx };
		}
	}
}
