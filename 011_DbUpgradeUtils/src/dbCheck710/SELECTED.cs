/*
 * Describes the SELECTED table layout as data: three eight-byte columns, a two-column primary key,
 * and a header. The constructor builds the header from the column and index lists, and
 * GetTableDefn returns it.
 */
namespace DbUpgradeUtils.dbCheck710 {
  using System.Collections.Generic;

  public class SELECTED {

    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> SELECTED_col { get; set; }

    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> SELECTED_idx { get; set; }

    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl SELECTED_tab { get; set; }

    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return SELECTED_tab; }

    public SELECTED() {
      // The columns sit at 0, 10 and 20, each two bytes after the prior end. Every siType 2 column
      // here has lMaxLen 8, whether its lPrec is 10 or 5.
      SELECTED_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>{
      new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
      new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
      new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Held", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
      };

      // These are the key indexes on SELECTED
      SELECTED_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
      // The key joins User and Patient, so lKeyLen 20 is (8 + 2) + (8 + 2). siFldsInKey 2 equals
      // the length of siColIdxId.
      SELECTED_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "SELECTED", siIdxId = 1, szName = "SELECTED_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });

      // siNumCol 3 and siNumIdx 1 repeat the list counts by hand, so editing a list means editing
      // them too. siPrimaryIdx 0 is the list position of the entry with siPrimary 1. lRecSize 30
      // is 28 plus 2.
      SELECTED_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName = "SELECTED", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = SELECTED_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = SELECTED_idx };
    }
  }
}
