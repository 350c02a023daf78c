/*
 * Builds a fixed description of the UPGROUP table: two columns, a unique primary key over both in
 * User-then-PGroup order, and a header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
  public class UPGROUP
  {
    public List<stHdrOO4Ocol> UPGROUP_col { get; set; }
    public List<stHdrOO4Oindex> UPGROUP_idx { get; set; }
    public stHdrOO4Otbl UPGROUP_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
      return UPGROUP_tab;
    }

    public UPGROUP()
    {

      UPGROUP_col = new List<stHdrOO4Ocol> { new stHdrOO4Ocol { siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
    new stHdrOO4Ocol { siColId = 2, szName = "PGroup", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7},
    };
      // lKeyLen 19 is (8 + 2) for User plus (7 + 2) for PGroup. It equals UMEMBER's key length
      // even though the column order is reversed.
      UPGROUP_idx = new List<stHdrOO4Oindex> { new stHdrOO4Oindex { szTableName = "UPGROUP", siIdxId = 1, szName = "UPGROUP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1, 2, }}
  };
      // lRecSize 19 is PGroup's lEndPos of 17 plus 2.
      UPGROUP_tab = new stHdrOO4Otbl
      {
        szTableName = "UPGROUP",
        siNumCol = 2,
        lRecSize = 19,
        lBufSize = 22,
        pColumn = UPGROUP_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = UPGROUP_idx
      };
    }
  }
}
