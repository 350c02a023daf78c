using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
	/// <summary>
	/// Expected layout of the BILLREF table: four columns keyed on Referral and Company.
	/// </summary>
	public class BILLREF
	{
		public List<stHdrOO4Ocol> BILLREF_col { get; set; }
		public List<stHdrOO4Oindex> BILLREF_idx { get; set; }
		public stHdrOO4Otbl BILLREF_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return (BILLREF_tab);
		}

		public BILLREF()
		{
			// Referral is type 2, so it takes 8 bytes even though its lPrec is 10. The following
			// columns each start two bytes after the previous end.
			BILLREF_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol{siColId=(short)1,szName="Referral",siType=(short)2,lPrec=(long)10,lBegPos=(long)0,lEndPos=(long)8,lMaxLen=(long)8},
				new stHdrOO4Ocol{siColId=(short)2,szName="Company",siType=(short)96,lPrec=(long)6,lBegPos=(long)10,lEndPos=(long)17,lMaxLen=(long)7},
				new stHdrOO4Ocol{siColId=(short)3,szName="IDNumber",siType=(short)96,lPrec=(long)10,lBegPos=(long)19,lEndPos=(long)30,lMaxLen=(long)11},
				new stHdrOO4Ocol{siColId=(short)4,szName="Qualifier",siType=(short)1,lPrec=(long)2,lBegPos=(long)32,lEndPos=(long)35,lMaxLen=(long)3},
			};
			// lKeyLen is (8+2)+(7+2)=19, counting two extra bytes per key column.
			BILLREF_idx = new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex{szTableName=@"BILLREF",siIdxId=(short)1,szName=@"BILLREF_PRIMARY",siPrimary=(short)1,siUnique=(short)1,siFldsInKey=(short)2,lKeyLen=(long)19,siColIdxId=new short[]{1,2}},
			};
			// lRecSize is Qualifier's lEndPos plus two (35+2=37).
			BILLREF_tab = new stHdrOO4Otbl { szTableName = "BILLREF", siNumCol = (short)4, lRecSize = (long)37, lBufSize = (long)46, pColumn = BILLREF_col, siNumIdx = (short)1, siPrimaryIdx = (short)0, pIndex = BILLREF_idx };
		}
	}
}
