/*
 * Describes the record layout of a three-column table: three 8-byte columns at 0–8, 10–18 and
 * 20–28 with a record size of 30, one index, and a table descriptor built last from both lists,
 * which GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
  public class ATACCESS
  {
    public List<stHdrOO4Ocol> ATACCESS_col { set; get; }
    public List<stHdrOO4Oindex> ATACCESS_idx { set; get; }
    public stHdrOO4Otbl ATACCESS_tab { set; get; }

    public stHdrOO4Otbl GetTableDefn()
    {
      return ATACCESS_tab;
    }
    public ATACCESS()
    {
      ATACCESS_col = new List<stHdrOO4Ocol>
      {

        // column   0 "AtTab_n"
        new stHdrOO4Ocol {
            siColId = 1,
            szName = "AtTab",
            siType = 2,
            lPrec = 10,
            lBegPos = 0,
            lEndPos = 8,
            lMaxLen = 8 },

        // column   1 "SLevel_n"
        new stHdrOO4Ocol {
            siColId = 2,
            szName = "SLevel",
            siType = 2,
            lPrec = 10,
            lBegPos = 10,
            lEndPos = 18,
            lMaxLen = 8 },

        // column   2 "Access_n"
        new stHdrOO4Ocol {
            siColId = 3,
            szName = "Access",
            siType = 2,
            lPrec = 5,
            lBegPos = 20,
            lEndPos = 28,
            lMaxLen = 8 }
        };

      // The single index has both siPrimary and siUnique set to 1 and keys on siColId 1 and 2,
      // AtTab and SLevel; its lKeyLen of 20 equals their lPrec values, 10 + 10.
      ATACCESS_idx = new List<stHdrOO4Oindex>();
      // index   0  "ATACCESS_PRIMARY"
      ATACCESS_idx.Add(new stHdrOO4Oindex {
          szTableName = "ATACCESS",
          siIdxId = 1,
          szName = "ATACCESS_PRIMARY",
          siPrimary = 1,
          siUnique = 1,
          siFldsInKey = 2,
          lKeyLen = 20,
          siColIdxId = new Int16[] { 1,2 }});

      // siNumCol 3 and siNumIdx 1 are literals matching the two list counts.
      ATACCESS_tab = new stHdrOO4Otbl
      {
        szTableName = "ATACCESS",
        siNumCol = 3,
        lRecSize = 30,
        lBufSize = 42,
        pColumn = ATACCESS_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = ATACCESS_idx
      };
    }
  }
}
