/*
 * Builds a fixed description of the ETHNIC table in its constructor: four column entries, one
 * primary index on the first column, and a header that links both lists and is returned by
 * GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class ETHNIC
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> ETHNIC_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> ETHNIC_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl ETHNIC_tab { get; set; }




        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return ETHNIC_tab; }


        public ETHNIC()
      {
        // Offsets follow the two-byte gap rule. Description starts at 9, two past Ethnic's end of
        // 7, and ends at 9 + 31 = 40.
        ETHNIC_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
      {
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=1, szName= "Ethnic", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=2, szName= "Description", siType=1, lPrec=30, lBegPos=9, lEndPos=40, lMaxLen=31 },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=3, szName= "USType", siType=2, lPrec=5, lBegPos=42, lEndPos=50, lMaxLen=8 },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=4, szName= "Inactive", siType=2, lPrec=5, lBegPos=52, lEndPos=60, lMaxLen=8 }
      };
        ETHNIC_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>() {
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName="ETHNIC", siIdxId=1, szName= "ETHNIC_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId = new short[] { 1 }
 } };
        // lRecSize 62 is Inactive's lEndPos of 60 plus two. The index's lKeyLen of 9 is Ethnic's
        // lMaxLen of 7 plus two.
        ETHNIC_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName="ETHNIC", siNumCol=4, lRecSize=62, lBufSize=74, pColumn = ETHNIC_col, siNumIdx=1, siPrimaryIdx=0, pIndex = ETHNIC_idx };
      }

    }
}
