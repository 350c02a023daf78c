/*
 * Builds a fixed in-memory description of the PTMANAGE table: seven column entries, one composite
 * primary index, and a table entry that ties them together. The constructor fills the column list
 * first, then the index list, and then the table entry that refers to both. GetTableDefn hands
 * that table entry to callers.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
  public class PTMANAGE
  {
    public List<stHdrOO4Ocol> PTMANAGE_col { get; set; }
    public List<stHdrOO4Oindex> PTMANAGE_idx { get; set; }
    public stHdrOO4Otbl PTMANAGE_tab { get; set; }

    /// <summary>
    /// Returns the table entry set in the constructor, or whatever a caller later assigned through
    /// the public setter.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
      return PTMANAGE_tab;
    }

    public PTMANAGE()
    {
      // Each column is lMaxLen 8 wide, from lBegPos to lEndPos, and the next one starts two
      // positions later. The last column ends at 68, and 68 + 2 gives lRecSize 70.
      PTMANAGE_col = new List<stHdrOO4Ocol>
      {
        new stHdrOO4Ocol(){siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 2, szName = "User", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 3, szName = "IsPrimary", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 4, szName = "CreateDate", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 5, szName = "AuditUser", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 6, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8}
      };

      List<stHdrOO4Oindex> stHdrOO4OindexList = new List<stHdrOO4Oindex>();

      // The key lists siColId values 1 and 2 (Patient and User), so lKeyLen 20 is their lPrec
      // values 10 + 10.
      stHdrOO4OindexList.Add(new stHdrOO4Oindex()
      {
        szTableName = "PTMANAGE",
        siIdxId = 1,
        szName = "PTMANAGE_PRIMARY",
        siPrimary = 1,
        siUnique = 1,
        siFldsInKey = 2,
        lKeyLen = 20,
        siColIdxId = new short[] { 1, 2 },
      });

      PTMANAGE_idx = stHdrOO4OindexList;

      // Built last because it reads the two lists set above, which would still be null before
      // then. siNumCol and siNumIdx match their counts, and siPrimaryIdx 0 is the position of the
      // primary index in the list.
      PTMANAGE_tab = new stHdrOO4Otbl()
      {
        szTableName = "PTMANAGE",
        siNumCol = 7,
        lRecSize = 70,
        lBufSize = 106,
        pColumn = PTMANAGE_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = PTMANAGE_idx
      };
    }
  }
}
