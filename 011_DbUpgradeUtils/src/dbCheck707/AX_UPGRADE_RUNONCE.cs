/*
 * Describes the AX_UPGRADE_RUNONCE table as a single ScriptId column with no index, returned
 * through GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class AX_UPGRADE_RUNONCE
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> AX_UPGRADE_RUNONCE_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> AX_UPGRADE_RUNONCE_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl AX_UPGRADE_RUNONCE_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return AX_UPGRADE_RUNONCE_tab;
        }

        public AX_UPGRADE_RUNONCE()
        {
            // ScriptId takes 8 bytes starting at 0, so lRecSize 10 is its lEndPos 8 plus 2.
            AX_UPGRADE_RUNONCE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=1,szName="ScriptId",siType=2,lPrec=5,lBegPos=0,lEndPos=8,lMaxLen=8}
            };

            // pIndex is null and siNumIdx is 0, so the siPrimaryIdx value of 0 refers to no index
            // entry.
            AX_UPGRADE_RUNONCE_tab = new  DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){szTableName="AX_UPGRADE_RUNONCE",siNumCol=1,lRecSize=10,lBufSize=10,pColumn=AX_UPGRADE_RUNONCE_col,siNumIdx=0,siPrimaryIdx=0,pIndex=null}
;
        }

    }
}
