/*
 * Describes a two-column table keyed uniquely on Title and returned as one header by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
	public class TITLE
	{
		public List<stHdrOO4Ocol> TITLE_col { get; set; }
		public List<stHdrOO4Oindex> TITLE_idx { get; set; }
		public stHdrOO4Otbl TITLE_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn() { return TITLE_tab; }

		public TITLE()
		{
			TITLE_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId = 1, szName = "Title", siType = 96, lPrec = 15, lBegPos = 0, lEndPos = 16, lMaxLen = 16 },
				new stHdrOO4Ocol { siColId = 2, szName = "DefaultSex", siType = 2, lPrec = 5, lBegPos = 18, lEndPos = 26, lMaxLen = 8 },
			};

			// lKeyLen 18 is Title's lMaxLen of 16 (lPrec 15 + 1) plus 2.
			TITLE_idx = new List<stHdrOO4Oindex>
			{
				new stHdrOO4Oindex { szTableName = "TITLE", siIdxId = 1, szName = "TITLE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 18, siColIdxId = new short[1] { 1 } }
			};
			// lRecSize 28 is DefaultSex's end of 26 plus 2; siNumCol must stay equal to the two
			// column entries.
			TITLE_tab = new stHdrOO4Otbl { szTableName = "TITLE", siNumCol = 2, lRecSize = 28, lBufSize = 34, pColumn = TITLE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = TITLE_idx };
		}
	}
}
