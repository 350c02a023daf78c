/*
 * Describes a four-column table keyed uniquely on its first column, TItemPr, in the column, index
 * and header form returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
	public class TITEMPR
	{
		public List<stHdrOO4Ocol> TITEMPR_col { get; set; }
		public List<stHdrOO4Oindex> TITEMPR_idx { get; set; }
		public stHdrOO4Otbl TITEMPR_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn() { return TITEMPR_tab; }

		public TITEMPR()
		{
			// ProcFrom and ProcTo have siType 96 with lPrec 7, so each takes lMaxLen 8, as wide as
			// the siType 2 columns.
			TITEMPR_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId = 1, szName = "TItemPr", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 2, szName = "Item", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 3, szName = "ProcFrom", siType = 96, lPrec = 7, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 4, szName = "ProcTo", siType = 96, lPrec = 7, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
			};

			TITEMPR_idx = new List<stHdrOO4Oindex>
			{
				new stHdrOO4Oindex { szTableName = "TITEMPR", siIdxId = 1, szName = "TITEMPR_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[1] { 1 } }
			};
			// lRecSize 40 is ProcTo's end of 38 plus 2, and lKeyLen 10 above is TItemPr's 8 plus
			// 2.
			TITEMPR_tab = new stHdrOO4Otbl { szTableName = "TITEMPR", siNumCol = 4, lRecSize = 40, lBufSize = 50, pColumn = TITEMPR_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = TITEMPR_idx };
		}
	}
}
