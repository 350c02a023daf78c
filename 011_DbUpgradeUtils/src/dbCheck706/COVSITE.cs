/*
 * Defines the COVSITE table as fixed data: three columns, one index and a table entry, built in
 * the constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
  public class COVSITE
  {
    public List<dbCheckShared.stHdrOO4Ocol> COVSITE_col { get; set; }
    public List<dbCheckShared.stHdrOO4Oindex> COVSITE_idx { get; set; }

    public dbCheckShared.stHdrOO4Otbl COVSITE_tab { get; set; }

    public dbCheckShared.stHdrOO4Otbl GetTableDefn()
    {
      return COVSITE_tab;
    }

    public COVSITE()
    {
      this.COVSITE_col = new List<dbCheckShared.stHdrOO4Ocol>() {
        new dbCheckShared.stHdrOO4Ocol
        {
          // Site uses siType 1, with lPrec 3 and 4 bytes, and runs from 10 to 14. Audit therefore
          // starts at 16, and lRecSize is Audit's end (24) plus 2.
          siColId = 1,
          szName = "CoverIt",
          siType = 2,
          lPrec = 10,
          lBegPos = 0,
          lEndPos = 8,
          lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 2,
          szName = "Site",
          siType = 1,
          lPrec = 3,
          lBegPos = 10,
          lEndPos = 14,
          lMaxLen = 4
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 3,
          szName = "Audit",
          siType = 2,
          lPrec = 10,
          lBegPos = 16,
          lEndPos = 24,
          lMaxLen = 8
        },

    };

      this.COVSITE_idx = new List<dbCheckShared.stHdrOO4Oindex>();
      // The only index, primary and unique, is a two-field key on CoverIt and Site (siColId 1 and
      // 2). siPrimaryIdx 0 below points to it.
      this.COVSITE_idx.Add(new dbCheckShared.stHdrOO4Oindex
      {
        szTableName = "COVSITE",
        siIdxId = 1,
        szName = "CONVSITE_PRIMARY",
        siPrimary = 1,
        siUnique = 1, 
        siFldsInKey = 2,
        lKeyLen = 16,
        siColIdxId = new short[] { 1, 2 },
      });

      // This is built after both lists so it receives them rather than null.
      this.COVSITE_tab = new dbCheckShared.stHdrOO4Otbl()
      {
        szTableName = "COVSITE",
        siNumCol = 3,
        lRecSize = 26,
        lBufSize = 34,
        pColumn = COVSITE_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = COVSITE_idx
      };
    }
  }
}
