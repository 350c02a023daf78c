/*
 * Describes a six-column table whose unique primary key spans TrojanId and FeeCode, packaged with
 * its sizes into the header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
	public class TJFEESCH
	{
		public List<stHdrOO4Ocol> TJFEESCH_col { get; set; }
		public List<stHdrOO4Oindex> TJFEESCH_idx { get; set; }
		public stHdrOO4Otbl TJFEESCH_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn() { return TJFEESCH_tab; }

		public TJFEESCH()
		{
			// FeeCode has siType 1, and like the siType 96 columns its lMaxLen is lPrec + 1 (5
			// gives 6), so it spans 10 to 16.
			TJFEESCH_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId = 1, szName = "TrojanId", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 2, szName = "FeeCode", siType = 1, lPrec = 5, lBegPos = 10, lEndPos = 16, lMaxLen = 6 },
				new stHdrOO4Ocol { siColId = 3, szName = "Amount", siType = 2, lPrec = 10, lBegPos = 18, lEndPos = 26, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 4, szName = "CovFlag", siType = 2, lPrec = 5, lBegPos = 28, lEndPos = 36, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 5, szName = "Category", siType = 96, lPrec = 1, lBegPos = 38, lEndPos = 40, lMaxLen = 2 },
				new stHdrOO4Ocol { siColId = 6, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
			};

			// lKeyLen 18 is (8 + 2) for TrojanId plus (6 + 2) for FeeCode.
			TJFEESCH_idx = new List<stHdrOO4Oindex>
			{
				new stHdrOO4Oindex { szTableName = "TJFEESCH", siIdxId = 1, szName = "TJFEESCH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 18, siColIdxId = new short[2] { 1, 2 } }
			};

			// lRecSize 52 is Deleted's end of 50 plus 2.
			TJFEESCH_tab = new stHdrOO4Otbl { szTableName = "TJFEESCH", siNumCol = 6, lRecSize = 52, lBufSize = 66, pColumn = TJFEESCH_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = TJFEESCH_idx };
		}
	}
}
