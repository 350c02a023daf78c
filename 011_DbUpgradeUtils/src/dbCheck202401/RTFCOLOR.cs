/*
 * Describes the RTFCOLOR table as data: three columns at fixed byte offsets, a primary index on
 * the first column, and a header that shares the column and index lists. GetTableDefn returns that
 * header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
  public class RTFCOLOR
  {

    public List<stHdrOO4Ocol> RTFCOLOR_col { get; set; }

    public List<stHdrOO4Oindex> RTFCOLOR_idx { get; set; }

    public stHdrOO4Otbl RTFCOLOR_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
      return RTFCOLOR_tab;
    }

    public RTFCOLOR()
    {
      RTFCOLOR_col = new List<stHdrOO4Ocol>()
      {
        new stHdrOO4Ocol() { siColId = 1, szName = "RtfColor", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
        new stHdrOO4Ocol() { siColId = 2, szName = "TxtColor", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
        new stHdrOO4Ocol() { siColId = 3, szName = "Order", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
      };

      // The key length is column 1's lMaxLen plus two: 8 + 2 = 10.
      RTFCOLOR_idx = new List<stHdrOO4Oindex>
      {
        new stHdrOO4Oindex()
        {
          szTableName = "RTFCOLOR",
          siIdxId = 1,
          szName = "RTFCOLOR_PRIMARY",
          siPrimary = 1,
          siUnique = 1,
          siFldsInKey = 1,
          lKeyLen = 10,
          siColIdxId = new short[] { 1 }
        }
      };

      // lRecSize 30 is the last column's lEndPos, 28, plus two. The same two-byte gap separates
      // each column from the next.
      RTFCOLOR_tab = new stHdrOO4Otbl()
      {
        szTableName = "RTFCOLOR",
        siNumCol = 3,
        lRecSize = 30,
        lBufSize = 42,
        pColumn = RTFCOLOR_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = RTFCOLOR_idx
      };

    }
  }
}
