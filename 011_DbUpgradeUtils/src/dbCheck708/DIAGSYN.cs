/*
 * Describes the two-column DIAGSYN table and its single primary index over both columns, assembled
 * in the constructor and returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class DIAGSYN
    {
        public List<stHdrOO4Ocol> DIAGSYN_col { get; set; }
        public List<stHdrOO4Oindex> DIAGSYN_idx { get;set; }
        public stHdrOO4Otbl DIAGSYN_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn(){return DIAGSYN_tab;}
        public DIAGSYN()
        {
            // Synonym follows the text-width rule: lPrec 100 gives 101 bytes, from 11 to 112.
            DIAGSYN_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "DiagCode", siType = 96, lPrec = 8, lBegPos = 0, lEndPos = 9, lMaxLen = 9 },
				new stHdrOO4Ocol() { siColId = 2, szName = "Synonym", siType = 1, lPrec = 100, lBegPos = 11, lEndPos = 112, lMaxLen = 101 }
			};
			// Because the 101-byte Synonym is part of the key, lKeyLen 114 = (9 + 2) + (101 + 2),
			// the same as lRecSize; widening Synonym grows both values.
			DIAGSYN_idx = new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex() { szTableName = "DIAGSYN", siIdxId = 1, szName = "DIAGSYN_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 114, siColIdxId = new short[] { 1, 2 } }
			};
			DIAGSYN_tab = new stHdrOO4Otbl() { szTableName = "DIAGSYN", siNumCol = 2, lRecSize = 114, lBufSize = 118, pColumn = DIAGSYN_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = DIAGSYN_idx };
		}
    }
}
