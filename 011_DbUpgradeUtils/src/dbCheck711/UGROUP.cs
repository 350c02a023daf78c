/*
 * Builds a fixed description of the UGROUP table: two columns with their offsets in the record,
 * one index, and a header pointing at both lists, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
  public class UGROUP
  {
    public List<stHdrOO4Ocol> UGROUP_col { get; set; }
    public List<stHdrOO4Oindex> UGROUP_idx { get; set; }
    public stHdrOO4Otbl UGROUP_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
      return UGROUP_tab;
    }

    public UGROUP()
    {

      // Each column starts two bytes after the previous one ends, and lMaxLen equals lEndPos minus
      // lBegPos, so Description spans 9 to 40 for 31 bytes.
      UGROUP_col = new List<stHdrOO4Ocol> { 
      new stHdrOO4Ocol { siColId = 1, szName = "UGroup", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
    new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31},
    };
      // lKeyLen 9 is UGroup's lMaxLen of 7 plus the two-byte gap.
      UGROUP_idx = new List<stHdrOO4Oindex> { new stHdrOO4Oindex { szTableName = "UGROUP", siIdxId = 1, szName = "UGROUP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1, }}
  };
      UGROUP_tab = new stHdrOO4Otbl
      {
        szTableName = "UGROUP",
        siNumCol = 2,
        lRecSize = 42,
        lBufSize = 46,
        pColumn = UGROUP_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = UGROUP_idx
      };
    }
  }
}
