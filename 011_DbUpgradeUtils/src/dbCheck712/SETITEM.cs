/////////////////////////////////////////////////////////////////////////
// Input table definition details                                      //
// ----------------------------------------------                      //
// Columns in the database : 3                                         //
// Record size             : 28                                        //
// No. of index            : 2                                         //
// No. of fields per index : 2                                         //
// No. of fields per index : 2                                         //
/////////////////////////////////////////////////////////////////////////

using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
  /// <summary>
  /// Supplies the SETITEM table definition: two 7-byte code columns and an 8-byte Order column. It
  /// has a unique primary key on SetCode and StageCode and a non-unique key on SetCode and Order,
  /// so both indexes start with SetCode. GetTableDefn returns the table record that the constructor
  /// assembles from the column and index lists.
  /// </summary>
  public class SETITEM
  {
    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> SETITEM_col { get; set; }
    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> SETITEM_idx { get; set; }
    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl SETITEM_tab { get; set; }

    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
    {
      return SETITEM_tab;
    }

    public SETITEM()
    {
      // StageCode begins at 9, two bytes after SetCode ends at 7, and Order begins at 18. The
      // record therefore ends at 26 and is sized 28.
      SETITEM_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
      {
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "SetCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "StageCode", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Order", siType = 2, lPrec = 10, lBegPos = 18, lEndPos = 26, lMaxLen = 8 },
      };
      // A composite key's length adds each member's lMaxLen plus 2. The primary key is (7+2)+(7+2)
      // = 18, and SETITEM_SETITEMORDERKEY is (7+2)+(8+2) = 19. siFldsInKey equals the number of
      // entries in siColIdxId.
      SETITEM_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
      {
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "SETITEM", siIdxId = 1, szName = "SETITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 18, siColIdxId = new short[]{1, 2} },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "SETITEM", siIdxId = 2, szName = "SETITEM_SETITEMORDERKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[]{1, 3} }
      };
      // siPrimaryIdx 0 points at SETITEM_PRIMARY, the first entry in SETITEM_idx.
      SETITEM_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
      {
        szTableName = "SETITEM",
        siNumCol = 3,
        lRecSize = 28,
        lBufSize = 34,
        pColumn = SETITEM_col,
        siNumIdx = 2,
        siPrimaryIdx = 0,
        pIndex = SETITEM_idx,
      };
    }
  }
}
