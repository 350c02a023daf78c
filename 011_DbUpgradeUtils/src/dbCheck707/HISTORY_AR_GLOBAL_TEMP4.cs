/*
 * Describes the HISTORY_AR_GLOBAL_TEMP4 table as a single 8-byte History column with one
 * non-unique index on it, built in the same order of columns, then indexes, then table record as
 * the other table classes.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class HISTORY_AR_GLOBAL_TEMP4
    {
        public List<stHdrOO4Ocol> HISTORY_AR_GLOBAL_TEMP4_col { get; set; }
        public List<stHdrOO4Oindex> HISTORY_AR_GLOBAL_TEMP4_idx { get; set; }
        public stHdrOO4Otbl HISTORY_AR_GLOBAL_TEMP4_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn(){
            return HISTORY_AR_GLOBAL_TEMP4_tab;
        }
        
        public HISTORY_AR_GLOBAL_TEMP4()
        {
            HISTORY_AR_GLOBAL_TEMP4_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "History", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            };

            List<stHdrOO4Oindex> idxL = new List<stHdrOO4Oindex>();
            // Keys on column id 1, the only column, so lKeyLen is its 8 bytes plus two.
            idxL.Add(new stHdrOO4Oindex() { szTableName = "HISTORY_AR_GLOBAL_TEMP4", siIdxId = 1, szName = "HISTORY_AR_GLOBAL_TEMP4_IDX1", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            HISTORY_AR_GLOBAL_TEMP4_idx = idxL;

            // lRecSize and lBufSize are both 10, which is History's lEndPos of 8 plus the two-byte
            // gap. Unlike the larger tables, the buffer size here adds nothing beyond the record
            // size.
            HISTORY_AR_GLOBAL_TEMP4_tab = new stHdrOO4Otbl() { szTableName = "HISTORY_AR_GLOBAL_TEMP4", siNumCol = 1, lRecSize = 10, lBufSize = 10, pColumn = HISTORY_AR_GLOBAL_TEMP4_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = HISTORY_AR_GLOBAL_TEMP4_idx };

        }
    }
}
