/*
 * Describes the DISCGRIT table as data: six columns, one primary index over the first two, and a
 * header that carries both lists. Callers read it through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
	public class DISCGRIT
	{
		public List<stHdrOO4Ocol> DISCGRIT_col { get; set; }
		public List<stHdrOO4Oindex> DISCGRIT_idx { get; set; }
		public stHdrOO4Otbl DISCGRIT_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{
			return this.DISCGRIT_tab;
		}

		public DISCGRIT()
		{
			this.DISCGRIT_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId = 1, szName = "DiscGrp", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 2, szName = "Item", siType = 2, lPrec = 10, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 30, lBegPos = 19, lEndPos = 50, lMaxLen = 31 },
				new stHdrOO4Ocol { siColId = 4, szName = "FromProcedure", siType = 96, lPrec = 7, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 5, szName = "ToProcedure", siType = 96, lPrec = 7, lBegPos = 62, lEndPos = 70, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 6, szName = "Percent", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8 }
			};
			// lKeyLen adds each key column's lMaxLen plus two: DiscGrp gives 7 + 2 and Item gives
			// 8 + 2, so 19. Changing a key column's width means changing this value too.
			this.DISCGRIT_idx = new List<stHdrOO4Oindex> { 
				new stHdrOO4Oindex { szTableName = "DISCGRIT", siIdxId = 1, szName = "DISCGRIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1, 2 }}
			};
			// lRecSize is the last column's lEndPos plus two, 80 + 2 = 82. siNumCol must stay
			// equal to the six entries in the column list.
			this.DISCGRIT_tab = new stHdrOO4Otbl
			{
				szTableName = "DISCGRIT",
				siNumCol = 6,
				lRecSize = 82,
				lBufSize = 98,
				pColumn = this.DISCGRIT_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = this.DISCGRIT_idx
			};

		}
	}
}
