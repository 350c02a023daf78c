/*
 * Describes the BILLDEF table: four columns, a primary index over the first two, and a descriptor
 * returned by GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class BILLDEF
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> BILLDEF_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> BILLDEF_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl BILLDEF_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return BILLDEF_tab;
        }

        public BILLDEF()
        {
            // ProdType is one character wide (lPrec 1, lMaxLen 2), so it spans 9 to 11, and
            // BillDoctor begins at 13.
            BILLDEF_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=1,szName="Company",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7}
				,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=2,szName="ProdType",siType=96,lPrec=1,lBegPos=9,lEndPos=11,lMaxLen=2}
				,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=3,szName="BillDoctor",siType=96,lPrec=10,lBegPos=13,lEndPos=24,lMaxLen=11}
				,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=4,szName="PrintOnClaim",siType=2,lPrec=5,lBegPos=26,lEndPos=34,lMaxLen=8}
            };

            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> _Temp_Index = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // The key covers two columns, so siFldsInKey is 2 and siColIdxId lists siColId 1 and
            // 2. lKeyLen 13 is (7 + 2) for Company plus (2 + 2) for ProdType.
            _Temp_Index.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName="BILLDEF",siIdxId=1,szName="BILLDEF_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=13,siColIdxId=new short[] {1,2}});
;
            BILLDEF_idx = _Temp_Index;
            
            // lRecSize 36 is PrintOnClaim's lEndPos 34 plus 2, and siNumCol 4 matches the column
            // count.
            BILLDEF_tab = new  DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){szTableName="BILLDEF",siNumCol=4,lRecSize=36,lBufSize=42,pColumn=BILLDEF_col,siNumIdx=1,siPrimaryIdx=0,pIndex=BILLDEF_idx}
;
        }

    }
}
