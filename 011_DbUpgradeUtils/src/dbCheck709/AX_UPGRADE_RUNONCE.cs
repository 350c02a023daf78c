/*
 * Builds a fixed in-memory definition of the AX_UPGRADE_RUNONCE table, with one column and no
 * index, and hands it out through GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

// WARNING: Don't Edit
// This Table's Data Structure was generate by ConvertODBCTables Utility

namespace DbUpgradeUtils.dbCheck709
{
    public class AX_UPGRADE_RUNONCE
    {
        public List<stHdrOO4Ocol>  AX_UPGRADE_RUNONCE_col { get; set; }       
        /// <summary>
        /// The constructor never sets this list, so it stays null, which matches pIndex = null and
        /// siNumIdx = 0 below.
        /// </summary>
        public List<stHdrOO4Oindex>  AX_UPGRADE_RUNONCE_idx { get; set; }       
        public stHdrOO4Otbl   AX_UPGRADE_RUNONCE_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return AX_UPGRADE_RUNONCE_tab;
        }

        public AX_UPGRADE_RUNONCE()
        {

            AX_UPGRADE_RUNONCE_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol { siColId = 1,szName = "ScriptId",siType = 2,lPrec = 5L,lBegPos = 0L,lEndPos = 8L,lMaxLen = 8L }};
            // lRecSize 10 is ScriptId's lEndPos 8 plus 2.
            AX_UPGRADE_RUNONCE_tab = new stHdrOO4Otbl {szTableName = "AX_UPGRADE_RUNONCE",siNumCol = 1,lRecSize = 10L,lBufSize = 10L,pColumn = AX_UPGRADE_RUNONCE_col,siNumIdx = 0,siPrimaryIdx = 0,pIndex = null };
        }
    }
}
