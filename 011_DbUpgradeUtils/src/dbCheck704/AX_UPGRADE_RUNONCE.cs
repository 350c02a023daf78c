/*
 * Defines AX_UPGRADE_RUNONCE as a single-column, unindexed table and returns its header through
 * GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class AX_UPGRADE_RUNONCE
    {
        public List<stHdrOO4Ocol> AX_UPGRADE_RUNONCE_col { get; set; }
        /// <summary>
        /// Left null by the constructor, matching pIndex = null in the header.
        /// </summary>
        public List<stHdrOO4Oindex> AX_UPGRADE_RUNONCE_idx { get; set; }
        public stHdrOO4Otbl AX_UPGRADE_RUNONCE_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return AX_UPGRADE_RUNONCE_tab;
        }
        public AX_UPGRADE_RUNONCE()
        {
            AX_UPGRADE_RUNONCE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "ScriptId", siType = 2, lPrec = 5 , lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            };
            // With one column ending at 8, lRecSize is 8 plus 2 = 10, and lBufSize equals it here,
            // unlike the other tables defined alongside it.
            AX_UPGRADE_RUNONCE_tab = new stHdrOO4Otbl
            {
                szTableName = "AX_UPGRADE_RUNONCE",
                siNumCol = 1,
                lRecSize = 10,
                lBufSize = 10,
                pColumn = AX_UPGRADE_RUNONCE_col,
                siNumIdx = 0,
                siPrimaryIdx = 0,
                pIndex = null
            };
        }
    }
}
