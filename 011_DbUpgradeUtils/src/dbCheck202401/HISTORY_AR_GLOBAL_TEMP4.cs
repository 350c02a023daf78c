/*
 * Builds the description of HISTORY_AR_GLOBAL_TEMP4, a table with one 8-byte History column and no
 * index, and GetTableDefn returns that header.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class HISTORY_AR_GLOBAL_TEMP4
    {
        public List<stHdrOO4Ocol> HISTORY_AR_GLOBAL_TEMP4_col {get;set;}
        public List<stHdrOO4Oindex> HISTORY_AR_GLOBAL_TEMP4_idx {get;set;}
        public stHdrOO4Otbl HISTORY_AR_GLOBAL_TEMP4_tab {get;set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return HISTORY_AR_GLOBAL_TEMP4_tab;
        }
         public HISTORY_AR_GLOBAL_TEMP4()
        {

			HISTORY_AR_GLOBAL_TEMP4_col  = new List<stHdrOO4Ocol>{
				 new stHdrOO4Ocol() { siColId = 1, szName = "History",lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8,siType = 2 }}; 



			// With no index, siNumIdx is 0 and pIndex is null rather than an empty list, and the
			// index property is never set. Code reading either must therefore expect null.
			// lRecSize 10 is lEndPos 8 plus the 2-byte gap.
			HISTORY_AR_GLOBAL_TEMP4_tab = new stHdrOO4Otbl {
				szTableName     = "HISTORY_AR_GLOBAL_TEMP4",
				siNumCol   = 1,
				lRecSize = 10,
				lBufSize = 10,
				pColumn = HISTORY_AR_GLOBAL_TEMP4_col,
				siNumIdx = 0,
				siPrimaryIdx = 0,
				pIndex = null
				};
        }
    }
}
