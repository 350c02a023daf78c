/*
 * Builds the in-memory definition of the RESERVCD table: three columns, one primary index on
 * DisplayDesc and a table entry linking both lists, which GetTableDefn returns.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class RESERVCD
    {
        public List<stHdrOO4Ocol> RESERVCD_col { get; set; }
        public List<stHdrOO4Oindex> RESERVCD_idx { get; set; }
        public stHdrOO4Otbl RESERVCD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return RESERVCD_tab; }
        public RESERVCD()
        {
            this.RESERVCD_col = new List<stHdrOO4Ocol>()
                    {
                     new stHdrOO4Ocol() {siColId = 1, szName = "DisplayDesc", siType = 1, lPrec = 30, lBegPos = 0, lEndPos = 31, lMaxLen = 31  }
                    
		,new stHdrOO4Ocol() {siColId = 2, szName = "Color", siType = 2, lPrec = 10, lBegPos = 33, lEndPos = 41, lMaxLen = 8  }
                
		,new stHdrOO4Ocol() {siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8  }
                
                    };
            this.RESERVCD_idx = new List<stHdrOO4Oindex>()
                {
                      new stHdrOO4Oindex()
                {
                    // The key is the siType 1 column DisplayDesc, so lKeyLen 33 is its lMaxLen 31
                    // plus 2 rather than the 10 that each siType 2 key column takes in the other
                    // tables.
                    szTableName = "RESERVCD", siIdxId = 1, szName = "RESERVCD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 33,
                    siColIdxId = new short [] { 1 }
                }
                               };
            // siPrimaryIdx 0 points at the only index. lRecSize 53 is Inactive's lEndPos 51 plus
            // 2.
            this.RESERVCD_tab = new stHdrOO4Otbl()
                 {
		    szTableName = "RESERVCD", siNumCol = 3, lRecSize = 53, lBufSize = 66, pColumn = RESERVCD_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = RESERVCD_idx 
                 };
        }
    }
}
