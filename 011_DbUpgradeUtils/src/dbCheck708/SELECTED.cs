/*
 * Holds the fixed layout of the SELECTED table; the constructor builds it and GetTableDefn returns
 * it as one header.
 */
using DbUpgradeUtils.dbCheckShared;

using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
	public class SELECTED
	{
		public List<stHdrOO4Ocol> SELECTED_col { get; set; }
		public List<stHdrOO4Oindex> SELECTED_idx { get; set; }
		public stHdrOO4Otbl SELECTED_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{
			return SELECTED_tab;
		}

		public SELECTED()
		{
			SELECTED_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol{siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 3, szName = "Held", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8}
			};
			// lKeyLen adds lMaxLen plus 2 for each key column, so User and Patient give
			// (8+2)+(8+2) = 20; siColIdxId lists their siColId values, 1 and 2.
			SELECTED_idx = new List<stHdrOO4Oindex>
			{
				new stHdrOO4Oindex{szTableName = "SELECTED", siIdxId = 1, szName = "SELECTED_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{1, 2} }
			};
			// lRecSize is the last lEndPos plus 2 (28+2 = 30), and siNumCol and siNumIdx repeat
			// the list counts, 3 and 1.
			SELECTED_tab = new stHdrOO4Otbl{szTableName = "SELECTED", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = SELECTED_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = SELECTED_idx };
		}
	}
}
