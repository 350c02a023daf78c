/*
 * Describes the DISPLEVL table: three columns, a unique primary key over DispCode and KitType, and
 * a header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
	public class DISPLEVL
	{
		public List<stHdrOO4Ocol> DISPLEVL_col { get; set; }
		public List<stHdrOO4Oindex> DISPLEVL_idx { get; set; }
		public stHdrOO4Otbl DISPLEVL_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{
			return this.DISPLEVL_tab;
		}

		public DISPLEVL()
		{
			this.DISPLEVL_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId = 1, szName = "DispCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 2, szName = "KitType", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 3, szName = "MinLevel", siType = 2, lPrec = 5, lBegPos = 18, lEndPos = 26, lMaxLen = 8 }
			};
			// lKeyLen 18 is 7 + 2 for DispCode plus 7 + 2 for KitType. MinLevel stays outside the
			// key.
			this.DISPLEVL_idx = new List<stHdrOO4Oindex> { 
				new stHdrOO4Oindex { szTableName = "DISPLEVL", siIdxId = 1, szName = "DISPLEVL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 18, siColIdxId = new short[] { 1, 2 }}
			};
			// lRecSize 28 is MinLevel's lEndPos, 26, plus two. siNumCol 3 matches the column list
			// above.
			this.DISPLEVL_tab = new stHdrOO4Otbl
			{
				szTableName = "DISPLEVL",
				siNumCol = 3,
				lRecSize = 28,
				lBufSize = 34,
				pColumn = this.DISPLEVL_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = this.DISPLEVL_idx
			};

		}
	}
}
