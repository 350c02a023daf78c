/*
 * Holds the fixed layout of the SCRATCHP table as plain data: two column entries, one primary key
 * index, and a table header that ties them together. The constructor fills all three in order, and
 * GetTableDefn hands back the header it built.
 */
namespace DbUpgradeUtils.dbCheck710 {
  using System.Collections.Generic;

  public class SCRATCHP {

    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> SCRATCHP_col { get; set; }

    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> SCRATCHP_idx { get; set; }

    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl SCRATCHP_tab { get; set; }

    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return SCRATCHP_tab; }

    public SCRATCHP() {
      // Each column starts two bytes past where the one before it ends, and lMaxLen is lEndPos
      // minus lBegPos. So User spans 0 to 8 (length 8), and TEXT spans 10 to 494 (length 484).
      SCRATCHP_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>{
      new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
      new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "TEXT", siType = 113, lPrec = 1, lBegPos = 10, lEndPos = 494, lMaxLen = 484 }
      };

      // These are the key indexes on SCRATCHP
      SCRATCHP_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
      // lKeyLen 10 is the key column's lMaxLen of 8 plus 2. siColIdxId holds siColId values, not
      // list positions.
      SCRATCHP_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "SCRATCHP", siIdxId = 1, szName = "SCRATCHP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

      // lRecSize 496 is TEXT's lEndPos of 494 plus 2. The header is built last because it takes
      // both lists. Built any earlier, pColumn and pIndex would receive null.
      SCRATCHP_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName = "SCRATCHP", siNumCol = 2, lRecSize = 496, lBufSize = 502, pColumn = SCRATCHP_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = SCRATCHP_idx };
    }
  }
}
