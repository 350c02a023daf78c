/*
 * Defines the two-column MODIFIER table and its single primary index, built in the constructor and
 * returned through GetTableDefn as a header that references both lists.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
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
			// Columns
			MODIFIER_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() { siColId = 1, szName = "Code", siType = 96, lPrec = 2, lBegPos = 0, lEndPos = 3, lMaxLen = 3 },
				new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 5, lEndPos = 36, lMaxLen = 31 }
			};
			// Indexes
			List<stHdrOO4Oindex> lstIndex = new List<stHdrOO4Oindex>();
			// The key covers only Code, whose lMaxLen is 3, so lKeyLen is 3 + 2 = 5. Code spans 0
			// to 3 and Description spans 5 to 36, so lRecSize is 36 + 2 = 38.
			lstIndex.Add(new stHdrOO4Oindex() { szTableName = "MODIFIER", siIdxId = 1, szName = "MODIFIER_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 5, siColIdxId = new short[] { 1 } });
			MODIFIER_idx = lstIndex;
			// Table
            MODIFIER_tab = new stHdrOO4Otbl() { szTableName = "MODIFIER", siNumCol = 2, lRecSize = 38, lBufSize = 42, pColumn = MODIFIER_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = MODIFIER_idx };
		}
	}
}
