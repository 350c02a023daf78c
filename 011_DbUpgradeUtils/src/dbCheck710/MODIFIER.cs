/*
 * Defines the two-column MODIFIER table: Code with lMaxLen 3 and Description with lMaxLen 31 in a
 * record of size 38, a unique primary index on Code, and a header that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
	public class MODIFIER
    {
		public List<stHdrOO4Ocol> MODIFIER_col { get; set; }
		public List<stHdrOO4Oindex> MODIFIER_idx { get; set; }

		public stHdrOO4Otbl MODIFIER_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return MODIFIER_tab;
		}

		public MODIFIER() 
		{
			MODIFIER_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() { siColId = 1, szName = "Code", siType = 96, lPrec = 2, lBegPos = 0, lEndPos = 3, lMaxLen = 3 }
     , new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 5, lEndPos = 36, lMaxLen = 31 }
			};
			List<stHdrOO4Oindex> MODIFIER_IDX = new List<stHdrOO4Oindex> ();
			// lKeyLen 5 is Code's lMaxLen of 3 (lPrec 2 plus 1) plus the 2 that each key column
			// adds.
			MODIFIER_IDX.Add (new stHdrOO4Oindex { szTableName = "MODIFIER", siIdxId = 1, szName = "MODIFIER_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, siColIdxId = new short[] { 1 }, lKeyLen = 5 });
			MODIFIER_idx = MODIFIER_IDX;
			MODIFIER_tab = new stHdrOO4Otbl () {szTableName = "MODIFIER", siNumCol = 2, lRecSize = 38, lBufSize = 42, pColumn = MODIFIER_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = MODIFIER_idx};
		}
	}
}
