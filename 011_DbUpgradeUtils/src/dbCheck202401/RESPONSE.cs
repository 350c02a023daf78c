/*
 * Describes the RESPONSE table as data: three columns placed at byte offsets in a flat record, a
 * two-column primary index, and a header that references both lists. The constructor must fill the
 * lists before the header, otherwise pColumn and pIndex would capture null. GetTableDefn returns
 * that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
  public class RESPONSE
  {

    public List<stHdrOO4Ocol> RESPONSE_col { get; set; }

    public List<stHdrOO4Oindex> RESPONSE_idx { get; set; }

    public stHdrOO4Otbl RESPONSE_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
      return RESPONSE_tab;
    }

    public RESPONSE()
    {
      // Each lEndPos is lBegPos plus lMaxLen (10 + 31 = 41), and the next column starts two bytes
      // after that end.
      RESPONSE_col = new List<stHdrOO4Ocol>()
      {
        new stHdrOO4Ocol() { siColId = 1, szName = "RespList", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
        new stHdrOO4Ocol() { siColId = 2, szName = "Response", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
        new stHdrOO4Ocol() { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 }
      };

      // The key length adds two to each key column's lMaxLen: (8 + 2) + (31 + 2) = 43.
      RESPONSE_idx = new List<stHdrOO4Oindex>
      {
        new stHdrOO4Oindex()
        {
          szTableName = "RESPONSE",
          siIdxId = 1,
          szName = "RESPONSE_PRIMARY",
          siPrimary = 1,
          siUnique = 1,
          siFldsInKey = 2,
          lKeyLen = 43,
          siColIdxId = new short[] { 1, 2 }
        }
      };

      RESPONSE_tab = new stHdrOO4Otbl()
      {
        szTableName = "RESPONSE",
        siNumCol = 3,
        lRecSize = 53,
        lBufSize = 58,
        pColumn = RESPONSE_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = RESPONSE_idx
      };

    }
  }
}
