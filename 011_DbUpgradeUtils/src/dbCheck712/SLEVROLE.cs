/////////////////////////////////////////////////////////////////////////
// Input table definition details                                      //
// ----------------------------------------------                      //
// Columns in the database : 3                                         //
// Record size             : 30                                        //
// No. of index            : 2                                         //
// No. of fields per index : 2                                         //
// No. of fields per index : 1                                         //
/////////////////////////////////////////////////////////////////////////

using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
  /// <summary>
  /// Provides the fixed definition of the SLEVROLE table: three 8-byte columns at 10-byte steps, a
  /// unique primary key over SLevel and SRole, and a non-unique key on SRole alone. The constructor
  /// builds the column and index lists first and then the table record that refers to them, and
  /// GetTableDefn returns that record.
  /// </summary>
  public class SLEVROLE
  {
    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> SLEVROLE_col { get; set; }
    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> SLEVROLE_idx { get; set; }
    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl SLEVROLE_tab { get; set; }

    /// <summary>
    /// Returns SLEVROLE_tab as it stands at the time of the call, without rebuilding it.
    /// </summary>
    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
    {
      return SLEVROLE_tab;
    }

    public SLEVROLE()
    {
      // SLevel, SRole and Audit start at 0, 10 and 20, and each ends 8 bytes later, giving a
      // 30-byte record. Audit is not part of any index.
      SLEVROLE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
      {
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "SRole", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
      };
      // The primary key comes first here, so siPrimaryIdx is 0. Its lKeyLen 20 is (8+2) for SLevel
      // plus (8+2) for SRole, while SLEVROLE_SROLEKEY covers SRole only, at 10.
      SLEVROLE_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
      {
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "SLEVROLE", siIdxId = 1, szName = "SLEVROLE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{1, 2} },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "SLEVROLE", siIdxId = 2, szName = "SLEVROLE_SROLEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{2} }
      };
      // siNumIdx 2 equals the number of entries in SLEVROLE_idx, and lBufSize 42 is set directly
      // rather than computed from the columns.
      SLEVROLE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
      {
        szTableName = "SLEVROLE",
        siNumCol = 3,
        lRecSize = 30,
        lBufSize = 42,
        pColumn = SLEVROLE_col,
        siNumIdx = 2,
        siPrimaryIdx = 0,
        pIndex = SLEVROLE_idx,
      };
    }
  }
}
