/*
 * Describes the SCRATCHP table in memory: the constructor fills a column list and an index list,
 * then wraps both in the table header that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;

using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
	public class SCRATCHP
	{
		public List<stHdrOO4Ocol> SCRATCHP_col { get; set; }
		public List<stHdrOO4Oindex> SCRATCHP_idx { get; set; }
		public stHdrOO4Otbl SCRATCHP_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{
			return SCRATCHP_tab;
		}

		public SCRATCHP()
		{
			// Each column spans lMaxLen bytes from lBegPos to lEndPos, with a 2-byte gap before
			// the next column starts: User runs 0..8, then TEXT runs 10..494.
			SCRATCHP_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol{siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 2, szName = "TEXT", siType = 113, lPrec = 1, lBegPos = 10, lEndPos = 494, lMaxLen = 484}
			};
			// The second index has no key columns, so its siFldsInKey and lKeyLen are both 0 and
			// its siColIdxId array is empty.
			SCRATCHP_idx = new List<stHdrOO4Oindex>
			{
				new stHdrOO4Oindex{szTableName = "SCRATCHP", siIdxId = 1, szName = "SCRATCHP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1} },
				new stHdrOO4Oindex{szTableName = "SCRATCHP", siIdxId = 2, szName = "SYS_IL0000035261C00002$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[0] }
			};
			SCRATCHP_tab = new stHdrOO4Otbl{szTableName = "SCRATCHP", siNumCol = 2, lRecSize = 496, lBufSize = 502, pColumn = SCRATCHP_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = SCRATCHP_idx };
		}
	}
}
