/*
 * Builds a fixed description of the FACILIDS table in its constructor: four column entries, one
 * primary index over two columns, and a header joining them that GetTableDefn returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class FACILIDS
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> FACILIDS_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> FACILIDS_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl FACILIDS_tab { get; set; }




        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return FACILIDS_tab; }


        public FACILIDS()
      {
        // Number starts at 18, two past Service's end of 16, and spans 16 bytes to 34. Qualifier
        // ends at 39.
        FACILIDS_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
      {
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=1, szName= "Code", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=2, szName= "Service", siType=96, lPrec=6, lBegPos=9, lEndPos=16, lMaxLen=7 },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=3, szName= "Number", siType=96, lPrec=15, lBegPos=18, lEndPos=34, lMaxLen=16 },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=4, szName= "Qualifier", siType=1, lPrec=2, lBegPos=36, lEndPos=39, lMaxLen=3 }
      };
        // A two-column key over Code and Service, so siFldsInKey is 2 and siColIdxId lists both.
        // lKeyLen 18 is (7 + 2) + (7 + 2), each key column counted with its two-byte gap.
        FACILIDS_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>() {
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName="FACILIDS", siIdxId=1, szName= "FACILIDS_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=18, siColIdxId = new short[] { 1,2 }
 } };
        // lRecSize 41 is Qualifier's lEndPos of 39 plus two.
        FACILIDS_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName="FACILIDS", siNumCol=4, lRecSize=41, lBufSize=50, pColumn = FACILIDS_col, siNumIdx=1, siPrimaryIdx=0, pIndex = FACILIDS_idx };
      }

    }
}
