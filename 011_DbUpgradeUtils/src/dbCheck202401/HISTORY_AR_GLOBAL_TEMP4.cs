using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// Single-column table with no indexes.
    /// </summary>
    public class HISTORY_AR_GLOBAL_TEMP4
    {
        public List<stHdrOO4Ocol> HISTORY_AR_GLOBAL_TEMP4_col {get;set;}
        public List<stHdrOO4Oindex> HISTORY_AR_GLOBAL_TEMP4_idx {get;set;}
        public stHdrOO4Otbl HISTORY_AR_GLOBAL_TEMP4_tab {get;set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return HISTORY_AR_GLOBAL_TEMP4_tab;
        }
         /// <summary>
         /// HISTORY_AR_GLOBAL_TEMP4_idx is never assigned, so it stays null.
         /// </summary>
         public HISTORY_AR_GLOBAL_TEMP4()
        {

			HISTORY_AR_GLOBAL_TEMP4_col  = new List<stHdrOO4Ocol>{
				 new stHdrOO4Ocol() { siColId = (int)1, szName = "History",lPrec = (long)10,lBegPos = (long)0,lEndPos = (long)8,lMaxLen = (long)8,siType = (int)2 }}; 



			// pIndex is null rather than an empty list, so readers must check siNumIdx or null
			// first. lRecSize is 8 + 2 = 10.
			HISTORY_AR_GLOBAL_TEMP4_tab = new stHdrOO4Otbl {
				szTableName     = "HISTORY_AR_GLOBAL_TEMP4",
				siNumCol   = (int)1,
				lRecSize = (long)10,
				lBufSize = (long)10,
				pColumn = HISTORY_AR_GLOBAL_TEMP4_col,
				siNumIdx = (int)0,
				siPrimaryIdx = (int)0,
				pIndex = null
				};
        }
    }
}
