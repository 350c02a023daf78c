/*
 * Defines the COVSITEH table: the COVSITE columns CoverIt, Site and Audit, preceded by a CovSiteH
 * column, with one index. The constructor builds it and GetTableDefn returns the table entry.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
  public class COVSITEH
  {
    public List<dbCheckShared.stHdrOO4Ocol> COVSITEH_col { get; set; }
    public List<dbCheckShared.stHdrOO4Oindex> COVSITEH_idx { get; set; }

    public dbCheckShared.stHdrOO4Otbl COVSITEH_tab { get; set; }

    public dbCheckShared.stHdrOO4Otbl GetTableDefn()
    {
      return COVSITEH_tab;
    }

    public COVSITEH()
    {
      this.COVSITEH_col = new List<dbCheckShared.stHdrOO4Ocol>() {
        new dbCheckShared.stHdrOO4Ocol
        {
          // The leading CovSiteH column moves each COVSITE column 10 bytes later: Site now runs
          // from 20 to 24 and Audit from 26 to 34. lRecSize therefore grows from 26 to 36.
          siColId = 1,
          szName = "CovSiteH",
          siType = 2,
          lPrec = 10,
          lBegPos = 0,
          lEndPos = 8,
          lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 2,
          szName = "CoverIt",
          siType = 2,
          lPrec = 10,
          lBegPos = 10,
          lEndPos = 18,
          lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 3,
          szName = "Site",
          siType = 1,
          lPrec = 3,
          lBegPos = 20,
          lEndPos = 24,
          lMaxLen = 4
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 4,
          szName = "Audit",
          siType = 2,
          lPrec = 10,
          lBegPos = 26,
          lEndPos = 34,
          lMaxLen = 8
        },

      };

      this.COVSITEH_idx = new List<dbCheckShared.stHdrOO4Oindex>();
      // Unlike COVSITE's two-field key, the primary key here is the single CovSiteH column. Its
      // lKeyLen of 10 matches that column's lPrec.
      this.COVSITEH_idx.Add(new dbCheckShared.stHdrOO4Oindex
      {
        szTableName = "COVSITEH",
        siIdxId = 1,
        szName = "COVSITEH_PRIMARY",
        siPrimary = 1,
        siUnique = 1, 
        siFldsInKey = 1,
        lKeyLen = 10,
        siColIdxId = new short[] { 1 },
      });

      // siNumCol 4 and siNumIdx 1 match the list counts. siPrimaryIdx 0 is the position of the
      // only index.
      this.COVSITEH_tab = new dbCheckShared.stHdrOO4Otbl()
      {
        szTableName = "COVSITEH",
        siNumCol = 4,
        lRecSize = 36,
        lBufSize = 50,
        pColumn = COVSITEH_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = COVSITEH_idx
      };
    }
  }
}
