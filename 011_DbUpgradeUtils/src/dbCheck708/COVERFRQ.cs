/*
 * Builds a fixed, in-memory layout of the COVERFRQ table: eight column descriptors, two index
 * descriptors and one table header, all from literals. The constructor fills the column list, then
 * the index list, then the header, which is built from both finished lists. GetTableDefn returns
 * that header.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class COVERFRQ
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> COVERFRQ_col { get; set; }

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> COVERFRQ_idx { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl  COVERFRQ_tab { get; set; }
               
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return COVERFRQ_tab;
        }
         public COVERFRQ() {
       // Each column begins two past the previous lEndPos, and lMaxLen is lEndPos minus lBegPos.
       // ParentType runs 10 to 18, so its width is 8 and ParentId starts at 20. Description takes
       // lPrec 30 plus one, 31, ending at 71.
       COVERFRQ_col =  new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>{
                 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId=1, szName="CoverFrq",siType=2, lPrec=10,  lBegPos=0,  lEndPos=8,  lMaxLen=8 }, 
                 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId=2, szName="ParentType",siType=2, lPrec=5,  lBegPos=10,  lEndPos=18,  lMaxLen=8 }, 
                 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId=3, szName="ParentId",siType=2, lPrec=10,  lBegPos=20,  lEndPos=28,  lMaxLen=8 }, 
                 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId=4, szName="Item",siType=2, lPrec=5,  lBegPos=30,  lEndPos=38,  lMaxLen=8 }, 
                 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId=5, szName="Description",siType=1, lPrec=30,  lBegPos=40,  lEndPos=71,  lMaxLen=31 }, 
                 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId=6, szName="Frequency",siType=2, lPrec=10,  lBegPos=73,  lEndPos=81,  lMaxLen=8 }, 
                 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId=7, szName="FrequencyFlag",siType=2, lPrec=5,  lBegPos=83,  lEndPos=91,  lMaxLen=8 }, 
                 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{  siColId=8, szName="Times",siType=2, lPrec=10,  lBegPos=93,  lEndPos=101,  lMaxLen=8 }
                 };
       List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> Namelist2 = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
                // Key columns are named by siColId, so {2, 3, 4} are ParentType, ParentId and
                // Item. siFldsInKey is 3 to match, and lKeyLen is 10 per field, 30 in all.
                Namelist2.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{szTableName="COVERFRQ", siIdxId=1, szName="COVERFRQ_PARENTKEY",siPrimary=0, siUnique=0, siFldsInKey=3, lKeyLen=30, siColIdxId=new short[] {  2, 3, 4}  } );
                Namelist2.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{szTableName="COVERFRQ", siIdxId=2, szName="COVERFRQ_PRIMARY",siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[] {  1}  } );
        COVERFRQ_idx = Namelist2;
        // This runs last because it reads COVERFRQ_col and COVERFRQ_idx, which are null until set
        // above. lRecSize 103 is Times' lEndPos 101 plus 2. siPrimaryIdx is 1 while
        // COVERFRQ_PRIMARY has siIdxId 2; 1 is that entry's zero-based position in Namelist2.
        COVERFRQ_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl {szTableName = "COVERFRQ", siNumCol=8, lRecSize=103, lBufSize=138, pColumn=COVERFRQ_col, siNumIdx=2, siPrimaryIdx=1, pIndex=COVERFRQ_idx };
         }
        
    }
}
