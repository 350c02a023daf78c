/*
 * Holds the SLEVROLE table layout, three 8-byte type-2 columns with two indexes, for GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;

using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
	public class SLEVROLE
	{
		public List<stHdrOO4Ocol> SLEVROLE_col { get; set; }
		public List<stHdrOO4Oindex> SLEVROLE_idx { get; set; }
		public stHdrOO4Otbl SLEVROLE_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{
			return SLEVROLE_tab;
		}

		public SLEVROLE()
		{
			SLEVROLE_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol{siColId = 1, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 2, szName = "SRole", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 3, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8}
			};
			// The unique primary key on SLevel and SRole is (8+2)*2 = 20 bytes; the second,
			// non-unique index reuses SRole alone at 10 bytes.
			SLEVROLE_idx = new List<stHdrOO4Oindex>
			{
				new stHdrOO4Oindex{szTableName = "SLEVROLE", siIdxId = 1, szName = "SLEVROLE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{1, 2} },
				new stHdrOO4Oindex{szTableName = "SLEVROLE", siIdxId = 2, szName = "SLEVROLE_SROLEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{2} }
			};
			// siNumCol 3 and siNumIdx 2 repeat the list counts, and lRecSize 30 is the last
			// lEndPos of 28 plus 2; edits to the lists need these values kept in step.
			SLEVROLE_tab = new stHdrOO4Otbl{szTableName = "SLEVROLE", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = SLEVROLE_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = SLEVROLE_idx };
		}
	}
}
