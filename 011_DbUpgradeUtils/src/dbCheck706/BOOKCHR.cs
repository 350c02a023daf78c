using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
	/// <summary>
	/// Expected layout of the BOOKCHR table: three columns keyed on BookDetail and Chair.
	/// </summary>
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
			// All three columns are type 2, so each is 8 bytes wide with a two-byte gap between
			// them.
			BOOKCHR_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol{siColId=(short)1,szName="BookDetail",siType=(short)2,lPrec=(long)10,lBegPos=(long)0,lEndPos=(long)8,lMaxLen=(long)8},
				new stHdrOO4Ocol{siColId=(short)2,szName="Chair",siType=(short)2,lPrec=(long)10,lBegPos=(long)10,lEndPos=(long)18,lMaxLen=(long)8},
				new stHdrOO4Ocol{siColId=(short)3,szName="Order",siType=(short)2,lPrec=(long)5,lBegPos=(long)20,lEndPos=(long)28,lMaxLen=(long)8},
			};
			// lKeyLen is (8+2)+(8+2)=20.
			BOOKCHR_idx = new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex{szTableName=@"BOOKCHR",siIdxId=(short)1,szName=@"BOOKCHR_PRIMARY",siPrimary=(short)1,siUnique=(short)1,siFldsInKey=(short)2,lKeyLen=(long)20,siColIdxId=new short[]{1,2}},
			};
			// lRecSize is Order's lEndPos plus two (28+2=30).
			BOOKCHR_tab = new stHdrOO4Otbl { szTableName = "BOOKCHR", siNumCol = (short)3, lRecSize = (long)30, lBufSize = (long)42, pColumn = BOOKCHR_col, siNumIdx = (short)1, siPrimaryIdx = (short)0, pIndex = BOOKCHR_idx };
		}
	}
}
