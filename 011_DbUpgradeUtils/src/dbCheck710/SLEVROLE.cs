/*
 * Describes the SLEVROLE table layout as data: SLevel and SRole pair columns plus an Audit column.
 * It has a unique primary key on the pair and a non-unique key on SRole alone. Both indexes and
 * the columns end up in the header returned by GetTableDefn.
 */
namespace DbUpgradeUtils.dbCheck710 {
  using System.Collections.Generic;

  public class SLEVROLE {

    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> SLEVROLE_col { get; set; }

    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> SLEVROLE_idx { get; set; }

    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl SLEVROLE_tab { get; set; }

    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return SLEVROLE_tab; }

    public SLEVROLE() {
      // All three columns are siType 2 with lMaxLen 8. They are placed at 0, 10 and 20.
      SLEVROLE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>{
      new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
      new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "SRole", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
      new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
      };

      // These are the key indexes on SLEVROLE
      SLEVROLE_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
      // The unique key covers SLevel and SRole together, so lKeyLen is (8 + 2) + (8 + 2) = 20. A
      // given pair can appear only once.
      SLEVROLE_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "SLEVROLE", siIdxId = 1, szName = "SLEVROLE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });
      // The key on SRole alone has siUnique 0, so many rows may share one SRole. Its lKeyLen is 8
      // + 2 = 10.
      SLEVROLE_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "SLEVROLE", siIdxId = 2, szName = "SLEVROLE_SROLEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });

      // siNumIdx 2 matches both entries. siPrimaryIdx 0 is the list position of the unique primary
      // entry. lRecSize 30 is 28 plus 2.
      SLEVROLE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName = "SLEVROLE", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = SLEVROLE_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = SLEVROLE_idx };
    }
  }
}
