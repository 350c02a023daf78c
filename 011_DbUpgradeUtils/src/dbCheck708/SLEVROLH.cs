/*
 * Defines the SLEVROLH table layout, four type-2 columns and three indexes, and returns it as one
 * header from GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;

using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
	public class SLEVROLH
	{
		public List<stHdrOO4Ocol> SLEVROLH_col { get; set; }
		public List<stHdrOO4Oindex> SLEVROLH_idx { get; set; }
		public stHdrOO4Otbl SLEVROLH_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{
			return SLEVROLH_tab;
		}

		public SLEVROLH()
		{
			// Each 8-byte column starts 10 bytes after the previous one, at 0, 10, 20 and 30,
			// leaving the 2-byte gap used throughout these layouts.
			SLEVROLH_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol{siColId = 1, szName = "SLevRolH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 3, szName = "SRole", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8}
			};
			// Only the first index is unique and primary, keyed on SLevRolH; SLevel and SRole each
			// get their own non-unique 10-byte index, with siColIdxId naming column 2 and column
			// 3.
			SLEVROLH_idx = new List<stHdrOO4Oindex>
			{
				new stHdrOO4Oindex{szTableName = "SLEVROLH", siIdxId = 1, szName = "SLEVROLH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1} },
				new stHdrOO4Oindex{szTableName = "SLEVROLH", siIdxId = 2, szName = "SLEVROLH_SLEVELKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{2} },
				new stHdrOO4Oindex{szTableName = "SLEVROLH", siIdxId = 3, szName = "SLEVROLH_SROLEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{3} }
			};
			// lRecSize 40 is Audit's lEndPos of 38 plus 2.
			SLEVROLH_tab = new stHdrOO4Otbl{szTableName = "SLEVROLH", siNumCol = 4, lRecSize = 40, lBufSize = 58, pColumn = SLEVROLH_col, siNumIdx = 3, siPrimaryIdx = 0, pIndex = SLEVROLH_idx };
		}
	}
}
