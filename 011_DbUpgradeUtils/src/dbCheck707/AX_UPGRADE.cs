/*
 * Describes the AX_UPGRADE table as six columns with no index, wrapped in a descriptor returned by
 * GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class AX_UPGRADE
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> AX_UPGRADE_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> AX_UPGRADE_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl AX_UPGRADE_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return AX_UPGRADE_tab;
        }

        public AX_UPGRADE()
        {
            // Module takes lPrec 20 plus 1, which is 21 bytes (0 to 21), so Major starts at 23.
            // Each later column takes 8 bytes with a two-byte gap, ending with Timestamp at 71.
            AX_UPGRADE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=1,szName="Module",siType=1,lPrec=20,lBegPos=0,lEndPos=21,lMaxLen=21}
				,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=2,szName="Major",siType=2,lPrec=2,lBegPos=23,lEndPos=31,lMaxLen=8}
				,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=3,szName="Minor",siType=2,lPrec=2,lBegPos=33,lEndPos=41,lMaxLen=8}
				,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=4,szName="Patch",siType=2,lPrec=2,lBegPos=43,lEndPos=51,lMaxLen=8}
				,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=5,szName="Build",siType=2,lPrec=5,lBegPos=53,lEndPos=61,lMaxLen=8}
				,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=6,szName="Timestamp",siType=12,lPrec=1,lBegPos=63,lEndPos=71,lMaxLen=8}
            };

            // With no index list, pIndex is null and siNumIdx is 0, so the siPrimaryIdx value of 0
            // here points at no entry. lRecSize 73 is Timestamp's lEndPos 71 plus 2.
            AX_UPGRADE_tab = new  DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){szTableName="AX_UPGRADE",siNumCol=6,lRecSize=73,lBufSize=106,pColumn=AX_UPGRADE_col,siNumIdx=0,siPrimaryIdx=0,pIndex=null}
;
        }

    }
}
