/*
 * Describes a four-column table keyed uniquely on Type then Code and returned through GetTableDefn
 * as one header holding its column and index lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
	public class TJFLAG
	{
		public List<stHdrOO4Ocol> TJFLAG_col { get; set; }
		public List<stHdrOO4Oindex> TJFLAG_idx { get; set; }
		public stHdrOO4Otbl TJFLAG_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn() { return TJFLAG_tab; }

		public TJFLAG()
		{
			// Description, with siType 1 and lPrec 60, takes 61 bytes from 14 to 75 and is the
			// widest column here.
			TJFLAG_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId = 1, szName = "Type", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 2, szName = "Code", siType = 96, lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2 },
				new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 60, lBegPos = 14, lEndPos = 75, lMaxLen = 61 },
				new stHdrOO4Ocol { siColId = 4, szName = "Handled", siType = 2, lPrec = 5, lBegPos = 77, lEndPos = 85, lMaxLen = 8 },
			};

			// lKeyLen 14 is (8 + 2) for Type plus (2 + 2) for Code.
			TJFLAG_idx = new List<stHdrOO4Oindex>
			{
				new stHdrOO4Oindex { szTableName = "TJFLAG", siIdxId = 1, szName = "TJFLAG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 14, siColIdxId = new short[2] { 1, 2 } }
			};
			// lRecSize 87 is Handled's end of 85 plus 2.
			TJFLAG_tab = new stHdrOO4Otbl { szTableName = "TJFLAG", siNumCol = 4, lRecSize = 87, lBufSize = 90, pColumn = TJFLAG_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = TJFLAG_idx };
		}
	}
}
