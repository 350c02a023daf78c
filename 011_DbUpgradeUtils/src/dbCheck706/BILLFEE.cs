using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
	/// <summary>
	/// Expected layout of the BILLFEE table: four columns and a two-column primary key.
	/// </summary>
	public class BILLFEE
	{
		public List<stHdrOO4Ocol> BILLFEE_col { get; set; }
		public List<stHdrOO4Oindex> BILLFEE_idx { get; set; }
		public stHdrOO4Otbl BILLFEE_tab { get; set; }

		/// <summary>
		/// Returns the same instance that the constructor built, so callers share the column and
		/// index lists.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
			return (BILLFEE_tab);
		}

		public BILLFEE()
		{
			// Each column ends where its lEndPos is, and the next one starts two bytes later. For
			// example, Company ends at 7 and ProdType starts at 9.
			BILLFEE_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol{siColId=(short)1,szName="Company",siType=(short)96,lPrec=(long)6,lBegPos=(long)0,lEndPos=(long)7,lMaxLen=(long)7},
				new stHdrOO4Ocol{siColId=(short)2,szName="ProdType",siType=(short)96,lPrec=(long)1,lBegPos=(long)9,lEndPos=(long)11,lMaxLen=(long)2},
				new stHdrOO4Ocol{siColId=(short)3,szName="ClaimDoctor",siType=(short)96,lPrec=(long)10,lBegPos=(long)13,lEndPos=(long)24,lMaxLen=(long)11},
				new stHdrOO4Ocol{siColId=(short)4,szName="BillOverride",siType=(short)2,lPrec=(long)5,lBegPos=(long)26,lEndPos=(long)34,lMaxLen=(long)8},
			};
			// lKeyLen adds two bytes to each key column's lMaxLen: (7+2)+(2+2)=13.
			BILLFEE_idx = new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex{szTableName=@"BILLFEE",siIdxId=(short)1,szName=@"BILLFEE_PRIMARY",siPrimary=(short)1,siUnique=(short)1,siFldsInKey=(short)2,lKeyLen=(long)13,siColIdxId=new short[]{1,2}},
			};
			// lRecSize is the last column's lEndPos plus two (34+2=36). siPrimaryIdx is a
			// zero-based position in pIndex.
			BILLFEE_tab = new stHdrOO4Otbl { szTableName = "BILLFEE", siNumCol = (short)4, lRecSize = (long)36, lBufSize = (long)42, pColumn = BILLFEE_col, siNumIdx = (short)1, siPrimaryIdx = (short)0, pIndex = BILLFEE_idx };
		}
	}
}
