/*
 * Builds a fixed description of the FAMLIMIT table in its constructor: eight column entries, one
 * primary index over three columns, and a header linking both lists that GetTableDefn returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class FAMLIMIT
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> FAMLIMIT_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> FAMLIMIT_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl FAMLIMIT_tab { get; set; }




        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return FAMLIMIT_tab; }


        public FAMLIMIT()
      {
        // Limit and LimitBalance have lPrec 0 yet still take lMaxLen 8 like the other siType 2
        // entries, so for these entries lMaxLen does not follow lPrec. Category starts at 20, two
        // past CoverageId's end of 18.
        FAMLIMIT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
      {
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=1, szName= "PolicyId", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=2, szName= "CoverageId", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=3, szName= "Category", siType=96, lPrec=6, lBegPos=20, lEndPos=27, lMaxLen=7 },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=4, szName= "Description", siType=96, lPrec=30, lBegPos=29, lEndPos=60, lMaxLen=31 },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=5, szName= "Limit", siType=2, lPrec=0, lBegPos=62, lEndPos=70, lMaxLen=8 },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=6, szName= "LimitOnPatient", siType=2, lPrec=5, lBegPos=72, lEndPos=80, lMaxLen=8 },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=7, szName= "LimitBalance", siType=2, lPrec=0, lBegPos=82, lEndPos=90, lMaxLen=8 },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=8, szName= "ResetDate", siType=12, lPrec=1, lBegPos=92, lEndPos=100, lMaxLen=8 }
      };
        // The three-column key covers PolicyId, CoverageId and Category. lKeyLen 29 is (8 + 2) +
        // (8 + 2) + (7 + 2).
        FAMLIMIT_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>() {
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName="FAMLIMIT", siIdxId=1, szName= "FAMLIMIT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=3, lKeyLen=29, siColIdxId = new short[] { 1,2,3 }
 } };
        // lRecSize 102 is ResetDate's lEndPos of 100 plus two. siNumCol 8 matches the column list.
        FAMLIMIT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName="FAMLIMIT", siNumCol=8, lRecSize=102, lBufSize=138, pColumn = FAMLIMIT_col, siNumIdx=1, siPrimaryIdx=0, pIndex = FAMLIMIT_idx };
      }

    }
}
