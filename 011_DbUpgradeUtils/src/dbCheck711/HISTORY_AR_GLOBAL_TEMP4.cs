/*
 * Builds a one-column descriptor for HISTORY_AR_GLOBAL_TEMP4, whose only column has the same
 * History layout as in TEMP3 (0 to 8, lMaxLen 8) and which has no indexes.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class HISTORY_AR_GLOBAL_TEMP4
    {
        public List<stHdrOO4Ocol> HISTORY_AR_GLOBAL_TEMP4_col { get; set; }
        public List<stHdrOO4Oindex> HISTORY_AR_GLOBAL_TEMP4_idx { get; set; }
        public stHdrOO4Otbl HISTORY_AR_GLOBAL_TEMP4_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return HISTORY_AR_GLOBAL_TEMP4_tab;
        }

        public HISTORY_AR_GLOBAL_TEMP4()
        {
            HISTORY_AR_GLOBAL_TEMP4_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "History", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
            };

            // siNumIdx is 0 and pIndex is null, and the HISTORY_AR_GLOBAL_TEMP4_idx property is
            // never assigned, so it is null too. Code walking the index list must check for null
            // first. lRecSize 10 is lEndPos 8 plus 2.
            HISTORY_AR_GLOBAL_TEMP4_tab = new stHdrOO4Otbl
            {
                szTableName = "HISTORY_AR_GLOBAL_TEMP4",
                siNumCol = 1,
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
