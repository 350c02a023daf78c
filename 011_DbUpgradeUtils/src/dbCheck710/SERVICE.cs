/*
 * Defines the SERVICE table layout as data: two text-style columns, one numeric column, and a
 * single-column primary key on Code. All of it is gathered into the header that GetTableDefn
 * returns.
 */
namespace DbUpgradeUtils.dbCheck710 {
  using System.Collections.Generic;

  public class SERVICE {

    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> SERVICE_col { get; set; }

    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> SERVICE_idx { get; set; }

    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl SERVICE_tab { get; set; }

    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return SERVICE_tab; }

    public SERVICE() {
      // For the siType 96 columns, lMaxLen is lPrec plus one. Code has lPrec 6 and spans 0 to 7
      // (length 7). Description has lPrec 30 and spans 9 to 40 (length 31).
      SERVICE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>{
      new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
      new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
      new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "IsNEIC", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 }
      };

      // These are the key indexes on SERVICE
      SERVICE_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
      // lKeyLen 9 is Code's lMaxLen of 7 plus 2. This is the same per-column rule that gives 10
      // for an eight-byte key.
      SERVICE_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "SERVICE", siIdxId = 1, szName = "SERVICE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });

      // lRecSize 52 is IsNEIC's lEndPos of 50 plus 2. lBufSize is 6 larger.
      SERVICE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName = "SERVICE", siNumCol = 3, lRecSize = 52, lBufSize = 58, pColumn = SERVICE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = SERVICE_idx };
    }
  }
}
