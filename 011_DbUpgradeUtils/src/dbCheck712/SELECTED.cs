/////////////////////////////////////////////////////////////////////////
// Input table definition details                                      //
// ----------------------------------------------                      //
// Columns in the database : 3                                         //
// Record size             : 30                                        //
// No. of index            : 2                                         //
// No. of fields per index : 1                                         //
// No. of fields per index : 2                                         //
/////////////////////////////////////////////////////////////////////////

using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
  /// <summary>
  /// Holds the fixed metadata for the SELECTED table: three 8-byte columns laid out at 10-byte
  /// steps, a one-column key on Patient and a two-column primary key. All of these are gathered
  /// into one table record, which GetTableDefn returns. The constructor fills the column and index
  /// lists first so that the table record can point at them.
  /// </summary>
  public class SELECTED
  {
    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> SELECTED_col { get; set; }
    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> SELECTED_idx { get; set; }
    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl SELECTED_tab { get; set; }

    /// <summary>
    /// Returns whatever SELECTED_tab holds at the time of the call; the definition is not rebuilt
    /// here.
    /// </summary>
    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
    {
      return SELECTED_tab;
    }

    public SELECTED()
    {
      // Offsets step by 10 because each column takes lMaxLen 8 bytes plus a 2-byte gap, so Held
      // ends at 28 and the record size is 30. Held shares siType 2 with the other columns but has
      // lPrec 5 rather than 10.
      SELECTED_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
      {
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Held", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
      };
      // Order in this list matters: the primary index is the second entry, which is why the table
      // record sets siPrimaryIdx to 1. Its lKeyLen 20 is User (8+2) plus Patient (8+2), while
      // SELECTED_PATIENT alone is 10.
      SELECTED_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
      {
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "SELECTED", siIdxId = 1, szName = "SELECTED_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{2} },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "SELECTED", siIdxId = 2, szName = "SELECTED_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{1, 2} }
      };
      // siNumCol and siNumIdx are set by hand to match the list counts of 3 and 2, so adding a
      // column or index means updating them too.
      SELECTED_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
      {
        szTableName = "SELECTED",
        siNumCol = 3,
        lRecSize = 30,
        lBufSize = 42,
        pColumn = SELECTED_col,
        siNumIdx = 2,
        siPrimaryIdx = 1,
        pIndex = SELECTED_idx,
      };
    }
  }
}
