/*
 * Describes TABLE_OF_DATES, a table with one column, ONEDAY, and one unique index on it. The
 * constructor builds both lists and then the header that GetTableDefn returns.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
  public class TABLE_OF_DATES
  {
    public List<stHdrOO4Ocol> TABLE_OF_DATES_col { get; set; }
    public List<stHdrOO4Oindex> TABLE_OF_DATES_idx { get; set; }
    public stHdrOO4Otbl TABLE_OF_DATES_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn()
    {
      return TABLE_OF_DATES_tab;
    }

    public TABLE_OF_DATES()
    {
      #region TABLE_OF_DATES_col = new List<stHdrOO4Ocol> { ... }
      TABLE_OF_DATES_col = new List<stHdrOO4Ocol>
      {
      new stHdrOO4Ocol {  siColId =1 , szName ="ONEDAY" , siType =12 , lPrec =1 , lBegPos =0 , lEndPos =8 , lMaxLen =8 }
      };
      #endregion

      #region TABLE_OF_DATES_idx = new List<stHdrOO4Oindex> { ... }
      List<stHdrOO4Oindex> TABLE_OF_DATES_LstIndex = new List<stHdrOO4Oindex>();
      stHdrOO4Oindex stHdrOO4Oindex2 = new stHdrOO4Oindex();
      stHdrOO4Oindex2.szTableName = "TABLE_OF_DATES";
      stHdrOO4Oindex2.siIdxId = 1;
      stHdrOO4Oindex2.szName = "TABLE_OF_DATES_PK";
      // This index is unique but not flagged as primary: siPrimary is 0 while siUnique is 1.
      // lKeyLen 10 is ONEDAY's lMaxLen of 8 plus 2.
      stHdrOO4Oindex2.siPrimary = 0;
      stHdrOO4Oindex2.siUnique = 1;
      stHdrOO4Oindex2.siFldsInKey = 1;
      stHdrOO4Oindex2.lKeyLen = 10;
      stHdrOO4Oindex2.siColIdxId = new short[1] { 1
};
      TABLE_OF_DATES_LstIndex.Add(stHdrOO4Oindex2);
      TABLE_OF_DATES_idx = TABLE_OF_DATES_LstIndex;
      #endregion

      #region TABLE_OF_DATES_tab = new stHdrOO4Otbl { ... }
      // Here lBufSize equals lRecSize, at 10, and siPrimaryIdx 0 refers to list position 0, the
      // only index.
      TABLE_OF_DATES_tab = new stHdrOO4Otbl
      {
      szTableName = "TABLE_OF_DATES",
      siNumCol = 1,
      lRecSize = 10,
      lBufSize = 10,
      pColumn = TABLE_OF_DATES_col,
      siNumIdx = 1,
      siPrimaryIdx = 0,
      pIndex = TABLE_OF_DATES_idx
      };
      #endregion
    }
  }
}
