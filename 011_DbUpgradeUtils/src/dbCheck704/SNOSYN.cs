/*
 * Defines the SNOSYN table as two columns, SNOCode and a 255-character Synonym, with a unique
 * index over both, fixed in the constructor.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
	public class SNOSYN
	{
		public List<stHdrOO4Ocol> SNOSYN_col { get; set; }
		public List<stHdrOO4Oindex> SNOSYN_idx { get; set; }
		public stHdrOO4Otbl SNOSYN_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() { return SNOSYN_tab; }

		public SNOSYN()
		{
			SNOSYN_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol() { siColId = 1, szName = "SNOCode", siType = 96, lPrec = 18, lBegPos = 0, lEndPos = 19, lMaxLen = 19 }, new stHdrOO4Ocol() { siColId = 2, szName = "Synonym", siType = 1, lPrec = 255, lBegPos = 21, lEndPos = 277, lMaxLen = 256 } };
			List<stHdrOO4Oindex> Indexarray = new List<stHdrOO4Oindex>();
			// The key spans both columns, (19 + 2) + (256 + 2) = 279. This equals lRecSize below
			// (277 + 2), so the whole record forms the key.
			Indexarray.Add(new stHdrOO4Oindex() { szTableName = "SNOSYN", siIdxId = 1, szName = "SNOSYN_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 279, siColIdxId = new short[] { 1, 2 } });
			SNOSYN_idx = Indexarray;
			SNOSYN_tab = new stHdrOO4Otbl() { szTableName = "SNOSYN", siNumCol = 2, lRecSize = 279, lBufSize = 282, pColumn = SNOSYN_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = SNOSYN_idx };
		}
	}
}
