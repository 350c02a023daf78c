/*
 * Builds the fixed COVERHIS table layout: seven column descriptors, two index descriptors and a
 * header that links them. The lists are filled first because the header takes them as pColumn and
 * pIndex. GetTableDefn then returns that header.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class COVERHIS
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> COVERHIS_col { get; set; }

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> COVERHIS_idx { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl  COVERHIS_tab { get; set; }
               
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return COVERHIS_tab;
        }
         public COVERHIS() {
       // Columns sit 10 apart except after Description, whose lPrec of 30 gives lMaxLen 31 (20 to
       // 51), so Audit starts at 53.
       COVERHIS_col =  new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>{
                 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId=1, szName="CoverHis",siType=2, lPrec=10,  lBegPos=0,  lEndPos=8,  lMaxLen=8 }, 
                 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId=2, szName="Coverage",siType=2, lPrec=10,  lBegPos=10,  lEndPos=18,  lMaxLen=8 }, 
                 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId=3, szName="Description",siType=96, lPrec=30,  lBegPos=20,  lEndPos=51,  lMaxLen=31 }, 
                 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId=4, szName="Audit",siType=2, lPrec=10,  lBegPos=53,  lEndPos=61,  lMaxLen=8 }, 
                 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId=5, szName="Order",siType=2, lPrec=10,  lBegPos=63,  lEndPos=71,  lMaxLen=8 }, 
                 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId=6, szName="Inactive",siType=2, lPrec=5,  lBegPos=73,  lEndPos=81,  lMaxLen=8 }, 
                 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId=7, szName="IsRider",siType=2, lPrec=5,  lBegPos=83,  lEndPos=91,  lMaxLen=8 }
                 };
       List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> Namelist2 = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
                // COVERHIS_COVERAGE keys on siColId 2, Coverage, and is flagged neither primary
                // nor unique. lKeyLen 10 matches its single field.
                Namelist2.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{szTableName="COVERHIS", siIdxId=1, szName="COVERHIS_COVERAGE",siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[] {  2}  } );
                Namelist2.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{szTableName="COVERHIS", siIdxId=2, szName="COVERHIS_PRIMARY",siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[] {  1}  } );
        COVERHIS_idx = Namelist2;
        // lRecSize 93 is IsRider's lEndPos 91 plus 2. siPrimaryIdx 1 is the zero-based place of
        // COVERHIS_PRIMARY in Namelist2, not its siIdxId of 2. siNumCol 7 and siNumIdx 2 are
        // literals, so they have to be changed by hand if the lists change.
        COVERHIS_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl {szTableName = "COVERHIS", siNumCol=7, lRecSize=93, lBufSize=122, pColumn=COVERHIS_col, siNumIdx=2, siPrimaryIdx=1, pIndex=COVERHIS_idx };
         }
        
    }
}
