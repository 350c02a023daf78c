/*
 * Builds the in-memory definition of the RESPLIST table: three columns, one primary index on
 * RespList and a table entry linking both lists, which GetTableDefn returns.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class RESPLIST
    {
        public List<stHdrOO4Ocol> RESPLIST_col { get; set; }
        public List<stHdrOO4Oindex> RESPLIST_idx { get; set; }
        public stHdrOO4Otbl RESPLIST_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return RESPLIST_tab; }
        public RESPLIST()
        {
            // Uses the same packing as the other tables: Description, a siType 1 column with lPrec
            // 30, takes lMaxLen 31 from 10 to 41, so Inactive starts at 43.
            this.RESPLIST_col = new List<stHdrOO4Ocol>()
                    {
                     new stHdrOO4Ocol() {siColId = 1, szName = "RespList", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8  }
                    
		,new stHdrOO4Ocol() {siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31  }
                
		,new stHdrOO4Ocol() {siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8  }
                
                    };
            this.RESPLIST_idx = new List<stHdrOO4Oindex>()
                {
                      new stHdrOO4Oindex()
                {
                    // The key is the single siType 2 column RespList (siColId 1), which gives
                    // lKeyLen 10.
                    szTableName = "RESPLIST", siIdxId = 1, szName = "RESPLIST_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short [] { 1 }
                }
                               };
            // Must follow the two lists it refers to. lRecSize 53 is Inactive's lEndPos 51 plus 2,
            // and siPrimaryIdx 0 names the single index.
            this.RESPLIST_tab = new stHdrOO4Otbl()
                 {
		    szTableName = "RESPLIST", siNumCol = 3, lRecSize = 53, lBufSize = 58, pColumn = RESPLIST_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = RESPLIST_idx 
                 };
        }
    }
}
