/*
 * Builds a one-column table definition for HISTORY_AR_GLOBAL_TEMP4 with no indexes and returns it
 * through GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class HISTORY_AR_GLOBAL_TEMP4
    {
        public List<stHdrOO4Ocol> HISTORY_AR_GLOBAL_TEMP4_col { get;set;}
        public List<stHdrOO4Oindex> HISTORY_AR_GLOBAL_TEMP4_idx {get;set;}
        public stHdrOO4Otbl HISTORY_AR_GLOBAL_TEMP4_tab{get;set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.HISTORY_AR_GLOBAL_TEMP4_tab;
        }

        public HISTORY_AR_GLOBAL_TEMP4()
        {
            HISTORY_AR_GLOBAL_TEMP4_col = new List<stHdrOO4Ocol>{
new stHdrOO4Ocol{siColId = 1, szName = "History", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8} 
             };
            // No index list is built, so the _idx property stays null and the descriptor carries a
            // null pIndex with siNumIdx 0. lRecSize 10 is History's lEndPos 8 plus 2.
            HISTORY_AR_GLOBAL_TEMP4_tab = new stHdrOO4Otbl {szTableName = "HISTORY_AR_GLOBAL_TEMP4",siNumCol = 1,lRecSize = 10,lBufSize = 10,pColumn = HISTORY_AR_GLOBAL_TEMP4_col, siNumIdx = 0, siPrimaryIdx =  0, pIndex =null};
        }
    }
}
