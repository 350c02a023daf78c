/////////////////////////////////////////////////////////////////////////
// Input table definition details                                      //
// ----------------------------------------------                      //
// Columns in the database : 6                                         //
// Record size             : 80                                        //
// No. of index            : 1                                         //
// No. of fields per index : 2                                         //
/////////////////////////////////////////////////////////////////////////

using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
  /// <summary>
  /// Describes the SITEM table: six columns packed at fixed offsets into an 80-byte record, keyed
  /// by a unique primary index on Scheme and Grade. The constructor builds the columns, then the
  /// index, then the table record pointing at both lists, and GetTableDefn returns that record.
  /// </summary>
  public class SITEM
  {
    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> SITEM_col { get; set; }
    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> SITEM_idx { get; set; }
    /// <summary>
    /// Once the constructor finishes, this record shares the SITEM_col and SITEM_idx list instances
    /// through pColumn and pIndex.
    /// </summary>
    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl SITEM_tab { get; set; }

    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
    {
      return SITEM_tab;
    }

    public SITEM()
    {
      // The siType 96 widths are lPrec + 1 (Scheme 7, Grade 6, Description 31), and the three
      // siType 2 columns are 8 bytes each. Every column starts two bytes after the previous one
      // ends, running from 0 up to RequiredLineComment, which ends at 78.
      SITEM_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
      {
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Scheme", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Grade", siType = 96, lPrec = 5, lBegPos = 9, lEndPos = 15, lMaxLen = 6 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 96, lPrec = 30, lBegPos = 17, lEndPos = 48, lMaxLen = 31 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "RequireComment", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "OrderIdx", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "RequiredLineComment", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
      };
      // lKeyLen 17 is Scheme (7+2) plus Grade (6+2). siColIdxId names columns by siColId, so {1,
      // 2} means Scheme then Grade.
      SITEM_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
      {
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "SITEM", siIdxId = 1, szName = "SITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 17, siColIdxId = new short[]{1, 2} }
      };
      // lRecSize 80 is the last end position, 78, plus 2. siNumCol 6 equals the count of entries
      // in SITEM_col and is not derived from it.
      SITEM_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
      {
        szTableName = "SITEM",
        siNumCol = 6,
        lRecSize = 80,
        lBufSize = 98,
        pColumn = SITEM_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = SITEM_idx,
      };
    }
  }
}
