/*
 * Describes the AX_UPGRADE_XLTABLE table as four columns with no index, held in a descriptor that
 * GetTableDefn returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class AX_UPGRADE_XLTABLE
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> AX_UPGRADE_XLTABLE_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> AX_UPGRADE_XLTABLE_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl AX_UPGRADE_XLTABLE_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return AX_UPGRADE_XLTABLE_tab;
        }

        public AX_UPGRADE_XLTABLE()
        {
            // The two lPrec 255 columns each take 256 bytes. InsertClause starts at DateTime's
            // lEndPos 276 plus 2, which is 278, and ends at 278 + 256 = 534.
            AX_UPGRADE_XLTABLE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=1,szName="TableName",siType=1,lPrec=255,lBegPos=0,lEndPos=256,lMaxLen=256}
				,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=2,szName="State",siType=2,lPrec=5,lBegPos=258,lEndPos=266,lMaxLen=8}
				,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=3,szName="DateTime",siType=12,lPrec=1,lBegPos=268,lEndPos=276,lMaxLen=8}
				,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=4,szName="InsertClause",siType=1,lPrec=255,lBegPos=278,lEndPos=534,lMaxLen=256}
            };

            // lRecSize 536 is 534 plus 2, and siNumCol 4 tracks the list length. pIndex is null
            // and siNumIdx is 0, so siPrimaryIdx 0 names no entry.
            AX_UPGRADE_XLTABLE_tab = new  DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){szTableName="AX_UPGRADE_XLTABLE",siNumCol=4,lRecSize=536,lBufSize=550,pColumn=AX_UPGRADE_XLTABLE_col,siNumIdx=0,siPrimaryIdx=0,pIndex=null}
;
        }

    }
}
