/*
 * Holds the SLEVROLH table layout as data: its own SLevRolH column followed by SLevel, SRole and
 * Audit columns, all eight bytes wide. It has three single-column indexes. The primary key is
 * unique, and the other two are non-unique lookups on SLevel and SRole. The constructor builds the
 * lists first, then the header that GetTableDefn returns.
 */
namespace DbUpgradeUtils.dbCheck710 {
  using System.Collections.Generic;

  public class SLEVROLH {

    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> SLEVROLH_col { get; set; }

    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> SLEVROLH_idx { get; set; }

    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl SLEVROLH_tab { get; set; }

    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return SLEVROLH_tab; }

    public SLEVROLH() {
      // The columns sit at 0, 10, 20 and 30, each ending at lBegPos plus 8. Unlike SLEVROLE, the
      // SLevel and SRole pair is not the key here.
      SLEVROLH_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>{
      new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "SLevRolH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
      new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
      new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "SRole", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
      new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
      };

      // These are the key indexes on SLEVROLH
      SLEVROLH_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
      // The primary key is the SLevRolH column alone. Its lKeyLen is 8 + 2 = 10.
      SLEVROLH_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "SLEVROLH", siIdxId = 1, szName = "SLEVROLH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
      // This non-unique key on SLevel (siColId 2) lets several rows share one SLevel value.
      SLEVROLH_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "SLEVROLH", siIdxId = 2, szName = "SLEVROLH_SLEVELKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
      // This non-unique key on SRole (siColId 3) is built the same way, with lKeyLen 10.
      SLEVROLH_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "SLEVROLH", siIdxId = 3, szName = "SLEVROLH_SROLEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3 } });

      // siNumIdx 3 equals the three entries added above. lRecSize 40 is 38 plus 2. lBufSize 58 is
      // 18 more.
      SLEVROLH_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName = "SLEVROLH", siNumCol = 4, lRecSize = 40, lBufSize = 58, pColumn = SLEVROLH_col, siNumIdx = 3, siPrimaryIdx = 0, pIndex = SLEVROLH_idx };
    }
  }
}
