/*
 * Describes the COVERFRQ table as eight column records, two index records and one table record,
 * all built once in the constructor. The table record holds references to the column and index
 * lists, so GetTableDefn hands callers the whole layout through a single object.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
	public class COVERFRQ
	{
		public List<stHdrOO4Ocol> COVERFRQ_col { get; set; }
		public List<stHdrOO4Oindex> COVERFRQ_idx { get; set; }
		public stHdrOO4Otbl COVERFRQ_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return COVERFRQ_tab;
		}

		public COVERFRQ()
		{

			// Each column starts two bytes past the previous lEndPos. For example, Description
			// begins at 40 and spans lMaxLen 31 to end at 71, so Frequency then starts at 73.
			COVERFRQ_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId = 1, szName = "CoverFrq", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 2, szName = "ParentType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 3, szName = "ParentId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 4, szName = "Item", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 5, szName = "Description", siType = 1, lPrec = 30, lBegPos = 40, lEndPos = 71, lMaxLen = 31 },
				new stHdrOO4Ocol { siColId = 6, szName = "Frequency", siType = 2, lPrec = 10, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 7, szName = "FrequencyFlag", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 8, szName = "Times", siType = 2, lPrec = 10, lBegPos = 93, lEndPos = 101, lMaxLen = 8 }
			};

			COVERFRQ_idx = new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex { szTableName = "COVERFRQ", siIdxId = 1, szName = "COVERFRQ_PARENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen= 30, siColIdxId = new short[]{ 2, 3, 4 } },
				new stHdrOO4Oindex { szTableName = "COVERFRQ", siIdxId = 2, szName = "COVERFRQ_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen= 10, siColIdxId = new short[]{ 1 } }
			};


			// siPrimaryIdx 1 is a zero-based position in pIndex, so it picks COVERFRQ_PRIMARY,
			// whose siIdxId is 2. siNumCol and siNumIdx are literal counts, not read from the
			// lists, so they must be edited along with them.
			COVERFRQ_tab = new stHdrOO4Otbl
			{
				szTableName = "COVERFRQ",
				siNumCol = 8,
				lRecSize = 103,
				lBufSize = 138,
				pColumn = COVERFRQ_col,
				siNumIdx = 2,
				siPrimaryIdx = 1,
				pIndex = COVERFRQ_idx
			};
		}
	}
}
