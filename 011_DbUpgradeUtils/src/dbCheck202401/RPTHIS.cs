/*
 * Describes the RPTHIS table as data: nine columns laid out at byte offsets in one flat record, a
 * single-column primary index, and a header. The header points at the same list objects held by
 * RPTHIS_col and RPTHIS_idx. The lists have to be built before the header, since the header
 * captures their references at that moment. GetTableDefn returns the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
  public class RPTHIS
  {

    public List<stHdrOO4Ocol> RPTHIS_col { get; set; }

    public List<stHdrOO4Oindex> RPTHIS_idx { get; set; }

    public stHdrOO4Otbl RPTHIS_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
      return RPTHIS_tab;
    }

    public RPTHIS()
    {
      // Offsets chain from column to column: each column starts two bytes past the previous
      // lEndPos, and lEndPos equals lBegPos plus lMaxLen, so column 7 runs from 4096 to 4096 + 484
      // = 4580.
      RPTHIS_col = new List<stHdrOO4Ocol>()
      {
        new stHdrOO4Ocol() { siColId = 1, szName = "RptHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
        new stHdrOO4Ocol() { siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
        new stHdrOO4Ocol() { siColId = 3, szName = "Category", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
        new stHdrOO4Ocol() { siColId = 4, szName = "CustRpt", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
        new stHdrOO4Ocol() { siColId = 5, szName = "Description", siType = 1, lPrec = 50, lBegPos = 40, lEndPos = 91, lMaxLen = 51 },
        new stHdrOO4Ocol() { siColId = 6, szName = "CustColumns", siType = 1, lPrec = 4000, lBegPos = 93, lEndPos = 4094, lMaxLen = 4001 },
        new stHdrOO4Ocol() { siColId = 7, szName = "DATA", siType = 113, lPrec = 1, lBegPos = 4096, lEndPos = 4580, lMaxLen = 484 },
        new stHdrOO4Ocol() { siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4582, lEndPos = 4590, lMaxLen = 8 },
        new stHdrOO4Ocol() { siColId = 9, szName = "Cust_Qry_AutoDec", siType = 2, lPrec = 10, lBegPos = 4592, lEndPos = 4600, lMaxLen = 8 }
      };

      RPTHIS_idx = new List<stHdrOO4Oindex>
      {
        new stHdrOO4Oindex()
        {
          szTableName = "RPTHIS",
          siIdxId = 1,
          szName = "RPTHIS_PRIMARY",
          siPrimary = 1,
          siUnique = 1,
          siFldsInKey = 1,
          lKeyLen = 10,
          siColIdxId = new short[] { 1 }
        }
      };

      // lRecSize is the last lEndPos plus two (4600 + 2 = 4602), and siNumCol repeats the count of
      // the nine column entries, so both change together.
      RPTHIS_tab = new stHdrOO4Otbl()
      {
        szTableName = "RPTHIS",
        siNumCol = 9,
        lRecSize = 4602,
        lBufSize = 4634,
        pColumn = RPTHIS_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = RPTHIS_idx
      };

    }
  }
}
