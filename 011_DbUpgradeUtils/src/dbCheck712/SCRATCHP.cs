/////////////////////////////////////////////////////////////////////////
// Input table definition details                                      //
// ----------------------------------------------                      //
// Columns in the database : 2                                         //
// Record size             : 496                                       //
// No. of index            : 1                                         //
// No. of fields per index : 1                                         //
/////////////////////////////////////////////////////////////////////////

using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
  /// <summary>
  /// Describes the SCRATCHP table's layout as fixed in-memory metadata. The constructor builds the
  /// column list, then the index list, then a table record that points at both lists, and
  /// GetTableDefn hands that record to callers. Columns sit at fixed byte offsets, so the
  /// two-column record ends at 494 and is sized 496.
  /// </summary>
  public class SCRATCHP
  {
    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> SCRATCHP_col { get; set; }
    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> SCRATCHP_idx { get; set; }
    /// <summary>
    /// Built last in the constructor. Its pColumn and pIndex hold the same list instances as
    /// SCRATCHP_col and SCRATCHP_idx, so items added to those lists show through here. Assigning a
    /// new list to either property afterwards leaves this record pointing at the old one.
    /// </summary>
    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl SCRATCHP_tab { get; set; }

    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
    {
      return SCRATCHP_tab;
    }

    public SCRATCHP()
    {
      // Each column spans lBegPos to lEndPos, where lEndPos = lBegPos + lMaxLen, and the next
      // column starts two bytes later. User runs from 0 to 8, so TEXT starts at 10 and, with 484
      // bytes, ends at 494.
      SCRATCHP_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
      {
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "TEXT", siType = 113, lPrec = 1, lBegPos = 10, lEndPos = 494, lMaxLen = 484 },
      };
      // lKeyLen 10 is the User column's 8 bytes plus the 2-byte gap that follows it. siColIdxId
      // lists siColId values, not list positions.
      SCRATCHP_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
      {
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "SCRATCHP", siIdxId = 1, szName = "SCRATCHP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1} }
      };
      // The lists must be created before this point, because pColumn and pIndex take their current
      // values. siPrimaryIdx 0 is the position of SCRATCHP_PRIMARY in SCRATCHP_idx.
      SCRATCHP_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
      {
        szTableName = "SCRATCHP",
        siNumCol = 2,
        lRecSize = 496,
        lBufSize = 502,
        pColumn = SCRATCHP_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = SCRATCHP_idx,
      };
    }
  }
}
