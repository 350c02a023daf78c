/*
 * Defines HISTORY_AR_GLOBAL_TEMP4 the same way, but with a single column. The constructor builds
 * one 8-byte History column at offsets 0 to 8, one non-unique index on it, and then the header;
 * GetTableDefn returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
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
            HISTORY_AR_GLOBAL_TEMP4_col = new List<stHdrOO4Ocol>() 
            {
                new stHdrOO4Ocol() { siColId = 1,  szName = "History",  siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
            };

            HISTORY_AR_GLOBAL_TEMP4_idx = new List<stHdrOO4Oindex>() 
            {
                new stHdrOO4Oindex(){szTableName = "HISTORY_AR_GLOBAL_TEMP4",szName = "HISTORY_AR_GLOBAL_TEMP4_IDX1",siPrimary = 0,siUnique = 0,siIdxId = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] { 1 }}
            };

            // lRecSize 10 is History's lEndPos 8 plus the usual two-byte gap, and lBufSize is set
            // to the same 10.
            HISTORY_AR_GLOBAL_TEMP4_tab = new stHdrOO4Otbl()
            {
                szTableName = "HISTORY_AR_GLOBAL_TEMP4",
                siNumCol = 1,
                lRecSize = 10,
                lBufSize = 10,
                pColumn = HISTORY_AR_GLOBAL_TEMP4_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = HISTORY_AR_GLOBAL_TEMP4_idx
            };
        }
    }
}
