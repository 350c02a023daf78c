/////////////////////////////////////////////////////////////////////////
// Input table definition details                                      //
// ----------------------------------------------                      //
// Columns in the database : 12                                        //
// Record size             : 4136                                      //
// No. of index            : 1                                         //
// No. of fields per index : 1                                         //
/////////////////////////////////////////////////////////////////////////

using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
  /// <summary>
  /// Defines the SLEVEL table as fixed metadata: twelve columns spread across a 4136-byte record,
  /// most of it taken by a 4001-byte Comment column, with one unique primary index on SLevel. The
  /// constructor builds the column list, then the index list, then the table record that links the
  /// two, and GetTableDefn returns that record. Column offsets are absolute, so every column after
  /// Comment is placed past byte 4094.
  /// </summary>
  public class SLEVEL
  {
    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> SLEVEL_col { get; set; }
    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> SLEVEL_idx { get; set; }
    /// <summary>
    /// Its pColumn and pIndex refer to the same list objects as SLEVEL_col and SLEVEL_idx once
    /// construction is done.
    /// </summary>
    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl SLEVEL_tab { get; set; }

    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
    {
      return SLEVEL_tab;
    }

    /// <summary>
    /// The lists are created before the table record so that pColumn and pIndex receive them rather
    /// than null.
    /// </summary>
    public SLEVEL()
    {
      // Each column ends at lBegPos + lMaxLen and the next starts two bytes on. The siType 1 text
      // columns take lPrec + 1 bytes, so Description (30) uses 31 and Comment (4000) uses 4001.
      // After Comment ends at 93 + 4001 = 4094, MaskPatient starts at 4096.
      SLEVEL_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
      {
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "GroupAccess", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "PwdChangeDays", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "SingleLogin", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "IsPtRestrict", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "Comment", siType = 1, lPrec = 4000, lBegPos = 93, lEndPos = 4094, lMaxLen = 4001 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "MaskPatient", siType = 2, lPrec = 5, lBegPos = 4096, lEndPos = 4104, lMaxLen = 8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "MaskGuarantor", siType = 2, lPrec = 5, lBegPos = 4106, lEndPos = 4114, lMaxLen = 8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "MaskSubscriber", siType = 2, lPrec = 5, lBegPos = 4116, lEndPos = 4124, lMaxLen = 8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 12, szName = "MaskOther", siType = 2, lPrec = 5, lBegPos = 4126, lEndPos = 4134, lMaxLen = 8 },
      };
      // lKeyLen 10 is SLevel's 8 bytes plus the 2-byte gap, and siColIdxId {1} refers to that
      // column by its siColId.
      SLEVEL_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
      {
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "SLEVEL", siIdxId = 1, szName = "SLEVEL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1} }
      };
      // lRecSize 4136 is MaskOther's end position of 4134 plus 2. Changing Comment's width would
      // shift all four Mask columns and this size.
      SLEVEL_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
      {
        szTableName = "SLEVEL",
        siNumCol = 12,
        lRecSize = 4136,
        lBufSize = 4186,
        pColumn = SLEVEL_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = SLEVEL_idx,
      };
    }
  }
}
