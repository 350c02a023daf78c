/*
 * Gives the SETITEM table layout as data: two short code columns, an Order number, and two
 * indexes. One index is a unique primary key and the other a non-unique key. The constructor wires
 * them into the header returned by GetTableDefn.
 */
namespace DbUpgradeUtils.dbCheck710 {
  using System.Collections.Generic;

  public class SETITEM {

    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> SETITEM_col { get; set; }

    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> SETITEM_idx { get; set; }

    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl SETITEM_tab { get; set; }

    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return SETITEM_tab; }

    public SETITEM() {
      // SetCode spans 0 to 7 and StageCode spans 9 to 16, each length 7 from lPrec 6 plus one.
      // Order follows at 18 to 26.
      SETITEM_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>{
      new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "SetCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
      new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "StageCode", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7 },
      new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Order", siType = 2, lPrec = 10, lBegPos = 18, lEndPos = 26, lMaxLen = 8 }
      };

      // These are the key indexes on SETITEM
      SETITEM_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
      // The unique key joins SetCode and StageCode, giving lKeyLen (7 + 2) + (7 + 2) = 18.
      SETITEM_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "SETITEM", siIdxId = 1, szName = "SETITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 18, siColIdxId = new short[] { 1, 2 } });
      // The non-unique key joins SetCode then Order, giving (7 + 2) + (8 + 2) = 19. Its siColIdxId
      // skips column 2, so keys name columns by siColId rather than covering a run.
      SETITEM_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "SETITEM", siIdxId = 2, szName = "SETITEM_SETITEMORDERKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1, 3 } });

      // siNumIdx 2 matches the two entries added above. siPrimaryIdx 0 picks the first entry, the
      // one with siPrimary 1. lRecSize 28 is 26 plus 2.
      SETITEM_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName = "SETITEM", siNumCol = 3, lRecSize = 28, lBufSize = 34, pColumn = SETITEM_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = SETITEM_idx };
    }
  }
}
