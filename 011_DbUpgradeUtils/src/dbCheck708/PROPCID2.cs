/*
 * Describes the one-column PROPCID2 table: a ChartId column of lPrec 10 stored with lMaxLen 11, a
 * primary index over it, and a header sharing both lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck708
{
	public class PROPCID2
	{
		public List<stHdrOO4Ocol> PROPCID2_col { get; set; }
		public List<stHdrOO4Oindex> PROPCID2_idx { get; set; }
		public stHdrOO4Otbl PROPCID2_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return PROPCID2_tab;
		}
		public PROPCID2()
		{
			PROPCID2_col = new List<stHdrOO4Ocol>()
				{
					new stHdrOO4Ocol
					{
						siColId = 1,
						siType = 96,
						szName = "ChartId",
						lPrec = 10,
						lBegPos = 0,
						lEndPos = 11,
						lMaxLen = 11
					},
                    

				};

			List<stHdrOO4Oindex> PROPCID2_idx_local = new List<stHdrOO4Oindex>();
			// lKeyLen 13 is the column's lMaxLen 11 plus 2, the same as lRecSize 13, which is
			// lEndPos 11 plus 2.
			PROPCID2_idx_local.Add(new stHdrOO4Oindex
			{
				szTableName = "PROPCID2",
				siIdxId = 1,
				szName = "PROPCID2_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 13,
				siColIdxId = new short[] { 1 }
			});

			PROPCID2_idx = PROPCID2_idx_local;




			// Built after both lists so that pColumn and pIndex receive the filled lists rather
			// than null.
			PROPCID2_tab = new stHdrOO4Otbl
			{
				szTableName = "PROPCID2",
				siNumCol = 1,
				lRecSize = 13,
				lBufSize = 14,
				pColumn = PROPCID2_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = PROPCID2_idx
			};
		}
	}
}
