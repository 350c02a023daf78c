/////////////////////////////////////////////////////////////////////////
// Input table definition details                                      //
// ----------------------------------------------                      //
// Columns in the database : 4                                         //
// Record size             : 40                                        //
// No. of index            : 3                                         //
// No. of fields per index : 1                                         //
// No. of fields per index : 1                                         //
// No. of fields per index : 1                                         //
/////////////////////////////////////////////////////////////////////////

using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
  /// <summary>
  /// Holds the SLEVROLH table definition: four 8-byte columns (SLevRolH, SLevel, SRole and Audit)
  /// laid out at 10-byte steps in a 40-byte record. It has a unique primary key on SLevRolH and
  /// separate non-unique keys on SLevel and on SRole. The constructor creates the column and index
  /// lists before the table record that points at them, and GetTableDefn returns that record.
  /// SLevel and SRole appear here with the same lPrec and width as in SLEVROLE.
  /// </summary>
  public class SLEVROLH
  {
    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> SLEVROLH_col { get; set; }
    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> SLEVROLH_idx { get; set; }
    /// <summary>
    /// After construction, its pColumn and pIndex refer to the same list objects as SLEVROLH_col
    /// and SLEVROLH_idx.
    /// </summary>
    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl SLEVROLH_tab { get; set; }

    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
    {
      return SLEVROLH_tab;
    }

    public SLEVROLH()
    {
      // Each column takes 8 bytes plus a 2-byte gap, so the starts run 0, 10, 20 and 30, and Audit
      // ends at 38.
      SLEVROLH_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
      {
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "SLevRolH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "SRole", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
      };
      // All three indexes are single-column with lKeyLen 10 (8 + 2). Only the first is primary and
      // unique, which is why siPrimaryIdx is 0. siIdxId counts from 1, while siPrimaryIdx counts
      // list positions from 0.
      SLEVROLH_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
      {
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "SLEVROLH", siIdxId = 1, szName = "SLEVROLH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1} },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "SLEVROLH", siIdxId = 2, szName = "SLEVROLH_SLEVELKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{2} },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "SLEVROLH", siIdxId = 3, szName = "SLEVROLH_SROLEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{3} }
      };
      // lRecSize 40 is Audit's end position of 38 plus 2. siNumCol 4 and siNumIdx 3 match the list
      // counts but are not derived from them.
      SLEVROLH_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
      {
        szTableName = "SLEVROLH",
        siNumCol = 4,
        lRecSize = 40,
        lBufSize = 58,
        pColumn = SLEVROLH_col,
        siNumIdx = 3,
        siPrimaryIdx = 0,
        pIndex = SLEVROLH_idx,
      };
    }
  }
}
