/*
 * Describes the SCHOOL table as data: two columns at byte offsets, a primary index on the first
 * column, and a header that shares both lists. GetTableDefn returns the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
  public class SCHOOL
  {

    public List<stHdrOO4Ocol> SCHOOL_col { get; set; }

    public List<stHdrOO4Oindex> SCHOOL_idx { get; set; }

    public stHdrOO4Otbl SCHOOL_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
      return SCHOOL_tab;
    }

    public SCHOOL()
    {
      // Column 2 begins at 26 + 2 = 28 and ends at 28 + 21 = 49, giving lRecSize 49 + 2 = 51.
      SCHOOL_col = new List<stHdrOO4Ocol>()
      {
        new stHdrOO4Ocol() { siColId = 1, szName = "School", siType = 1, lPrec = 25, lBegPos = 0, lEndPos = 26, lMaxLen = 26 },
        new stHdrOO4Ocol() { siColId = 2, szName = "Health", siType = 96, lPrec = 20, lBegPos = 28, lEndPos = 49, lMaxLen = 21 }
      };

      // The key length is 26 + 2 = 28, the lMaxLen of column 1 plus two.
      SCHOOL_idx = new List<stHdrOO4Oindex>
      {
        new stHdrOO4Oindex()
        {
          szTableName = "SCHOOL",
          siIdxId = 1,
          szName = "SCHOOL_PRIMARY",
          siPrimary = 1,
          siUnique = 1,
          siFldsInKey = 1,
          lKeyLen = 28,
          siColIdxId = new short[] { 1 }
        }
      };

      SCHOOL_tab = new stHdrOO4Otbl()
      {
        szTableName = "SCHOOL",
        siNumCol = 2,
        lRecSize = 51,
        lBufSize = 54,
        pColumn = SCHOOL_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = SCHOOL_idx
      };

    }
  }
}
