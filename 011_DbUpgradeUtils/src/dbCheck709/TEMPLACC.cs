/*
 * Describes a three-column table keyed uniquely on its first two columns, using the same column,
 * index and header layout and returned through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
	public class TEMPLACC
	{
		public List<stHdrOO4Ocol> TEMPLACC_col { get; set; }
		public List<stHdrOO4Oindex> TEMPLACC_idx { get; set; }
		public stHdrOO4Otbl TEMPLACC_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn() { return TEMPLACC_tab; }

		public TEMPLACC()
		{
			TEMPLACC_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId = 1, szName = "Template", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
			};

			// Key length 19 is (7 + 2) for Template plus (8 + 2) for SLevel; Access is left out of
			// the key.
			TEMPLACC_idx = new List<stHdrOO4Oindex>
			{
				new stHdrOO4Oindex { szTableName = "TEMPLACC", siIdxId = 1, szName = "TEMPLACC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[2] { 1, 2 } }
			};
			// The header is built last because pColumn and pIndex take the lists already assigned
			// above; built first, both would be null.
			TEMPLACC_tab = new stHdrOO4Otbl { szTableName = "TEMPLACC", siNumCol = 3, lRecSize = 29, lBufSize = 42, pColumn = TEMPLACC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = TEMPLACC_idx };
		}
	}
}
