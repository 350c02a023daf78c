/*
 * Defines the single-column HISTORY_AR_GLOBAL_TEMP4 table. The constructor builds the column list,
 * then a one-entry index list, then the header that references both, and GetTableDefn returns that
 * header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class HISTORY_AR_GLOBAL_TEMP4
    {
        public List<stHdrOO4Ocol> HISTORY_AR_GLOBAL_TEMP4_col { get; set; }
        public List<stHdrOO4Oindex> HISTORY_AR_GLOBAL_TEMP4_idx { get; set; }
        public stHdrOO4Otbl HISTORY_AR_GLOBAL_TEMP4_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return (HISTORY_AR_GLOBAL_TEMP4_tab);
        }

        public HISTORY_AR_GLOBAL_TEMP4()
        {
            // History fills bytes 0 to 8, so lRecSize below is that lEndPos plus two, giving 10.
            HISTORY_AR_GLOBAL_TEMP4_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol(){siColId=1, szName = "History", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
            };

            List<stHdrOO4Oindex> index = new List<stHdrOO4Oindex>();

            // Non-primary, non-unique index on the only column; lKeyLen 10 follows that column's
            // lPrec.
            index.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "HISTORY_AR_GLOBAL_TEMP4",
                    siIdxId = 1,
                    szName = "HISTORY_AR_GLOBAL_TEMP4_IDX1",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                });

            HISTORY_AR_GLOBAL_TEMP4_idx = index;

            // Unlike in the larger tables, lBufSize here equals lRecSize, both 10.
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
