/*
 * Describes one table's stored layout as fixed data: the constructor fills the column list and the
 * index list, then builds the table record over both, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
  public class CASETYPE
  {
    public List<stHdrOO4Ocol> CASETYPE_col { get; set; }
    public List<stHdrOO4Oindex> CASETYPE_idx { get; set; }
    public stHdrOO4Otbl CASETYPE_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
      return CASETYPE_tab;
    }

    public CASETYPE()
    {
      // Each column's lEndPos is lBegPos plus lMaxLen, and the next column starts two bytes later:
      // 0+7=7, then 9+31=40, then 42+8=50.
      CASETYPE_col = new List<stHdrOO4Ocol>()
      {
        new stHdrOO4Ocol() { siColId= 1, szName = "CaseType", siType= 96, lPrec= 6, lBegPos= 0, lEndPos= 7, lMaxLen= 7 },
        new stHdrOO4Ocol() { siColId= 2, szName = "Description", siType= 1, lPrec= 30, lBegPos= 9, lEndPos= 40, lMaxLen= 31 },
        new stHdrOO4Ocol() { siColId= 3, szName = "Inactive", siType= 2, lPrec= 5, lBegPos= 42, lEndPos= 50, lMaxLen= 8 }
      };
      // The key is column 1 alone, and lKeyLen 9 is that column's lMaxLen of 7 plus 2.
      CASETYPE_idx = new List<stHdrOO4Oindex>()
      {
        new stHdrOO4Oindex() { szTableName = "CASETYPE", siIdxId= 1, szName = "CASETYPE_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 9, siColIdxId = new short[] {1 } }
      };
      // lRecSize 52 is the last lEndPos of 50 plus 2, and siNumCol and siNumIdx equal the lengths
      // of the two lists.
      CASETYPE_tab = new stHdrOO4Otbl()
      {
        szTableName = "CASETYPE",
        siNumCol = 3,
        lRecSize = 52,
        lBufSize = 58,
        pColumn = CASETYPE_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = CASETYPE_idx
      };
    }
  }
}
