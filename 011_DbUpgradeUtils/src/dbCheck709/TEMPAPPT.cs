/*
 * Builds a fixed in-memory layout of one table with nine columns and a five-column unique primary
 * index, then wraps both lists in a table header that GetTableDefn returns. The constructor fills
 * the column list, then the index list, then the header, which keeps references to those two
 * lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
	public class TEMPAPPT
	{
		public List<stHdrOO4Ocol> TEMPAPPT_col { get; set; }
		public List<stHdrOO4Oindex> TEMPAPPT_idx { get; set; }
		public stHdrOO4Otbl TEMPAPPT_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn() { return TEMPAPPT_tab; }

		public TEMPAPPT()
		{
			// Each column starts two past the previous column's end, and its end is start plus
			// lMaxLen; for Provider, 60 + 11 gives 71, so Assistant begins at 73.
			TEMPAPPT_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId = 1, szName = "ExpertId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 2, szName = "RowId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 3, szName = "ApptNum", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 4, szName = "Reserve", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 5, szName = "StartTime", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 6, szName = "EndTime", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 7, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 60, lEndPos = 71, lMaxLen = 11 },
				new stHdrOO4Ocol { siColId = 8, szName = "Assistant", siType = 96, lPrec = 10, lBegPos = 73, lEndPos = 84, lMaxLen = 11 },
				new stHdrOO4Ocol { siColId = 9, szName = "SearchType", siType = 2, lPrec = 5, lBegPos = 86, lEndPos = 94, lMaxLen = 8 },
			};

			// lKeyLen counts each key column as lMaxLen plus 2, so five 8-byte columns give 5 × 10
			// = 50.
			TEMPAPPT_idx = new List<stHdrOO4Oindex>
			{
				new stHdrOO4Oindex { szTableName = "TEMPAPPT", siIdxId = 1, szName = "TEMPAPPT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 5, lKeyLen = 50, siColIdxId = new short[5] { 1, 2, 3, 4, 5 } }
			};
			// lRecSize is the last end position plus 2 (94 + 2 = 96); siNumCol and siNumIdx repeat
			// the list counts and must change with the lists.
			TEMPAPPT_tab = new stHdrOO4Otbl { szTableName = "TEMPAPPT", siNumCol = 9, lRecSize = 96, lBufSize = 138, pColumn = TEMPAPPT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = TEMPAPPT_idx };
		}
	}
}
