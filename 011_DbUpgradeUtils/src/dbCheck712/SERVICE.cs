/////////////////////////////////////////////////////////////////////////
// Input table definition details                                      //
// ----------------------------------------------                      //
// Columns in the database : 3                                         //
// Record size             : 52                                        //
// No. of index            : 1                                         //
// No. of fields per index : 1                                         //
/////////////////////////////////////////////////////////////////////////

using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
  /// <summary>
  /// Defines the SERVICE table's layout as fixed metadata: a 7-byte Code, a 31-byte Description and
  /// an 8-byte IsNEIC, with one unique primary index on Code. The constructor builds the columns,
  /// then the index, then the table record that links both, and GetTableDefn returns that record.
  /// </summary>
  public class SERVICE
  {
    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> SERVICE_col { get; set; }
    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> SERVICE_idx { get; set; }
    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl SERVICE_tab { get; set; }

    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
    {
      return SERVICE_tab;
    }

    public SERVICE()
    {
      // The siType 96 columns take lPrec + 1 bytes (6 becomes 7, 30 becomes 31), while IsNEIC
      // takes 8. Each column begins two bytes past the previous end, so Description starts at 9
      // and IsNEIC at 42, ending at 50.
      SERVICE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
      {
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "IsNEIC", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
      };
      // lKeyLen 9 is Code's 7 bytes plus the 2-byte gap after it.
      SERVICE_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
      {
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "SERVICE", siIdxId = 1, szName = "SERVICE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[]{1} }
      };
      // lRecSize 52 is IsNEIC's end position of 50 plus 2. If a column is widened, the later
      // offsets and this size must change together.
      SERVICE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
      {
        szTableName = "SERVICE",
        siNumCol = 3,
        lRecSize = 52,
        lBufSize = 58,
        pColumn = SERVICE_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = SERVICE_idx,
      };
    }
  }
}
