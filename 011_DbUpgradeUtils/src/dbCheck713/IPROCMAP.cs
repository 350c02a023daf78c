/*
 * Defines the IPROCMAP table's layout as literals: three type-96 columns, two indexes that both
 * begin with column 1, and a header returned by GetTableDefn once the constructor has run.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
  public class IPROCMAP
  {
    public List<stHdrOO4Ocol> IPROCMAP_col { get; set; }

    public List<stHdrOO4Oindex> IPROCMAP_idx { get; set; }

    public stHdrOO4Otbl IPROCMAP_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
      return IPROCMAP_tab;
    }

    public IPROCMAP()
    {

      IPROCMAP_col = new List<stHdrOO4Ocol>
      {
        new stHdrOO4Ocol
        {
          // For these columns lMaxLen is lPrec + 1 (6 gives 7, 7 gives 8), and each one starts two
          // bytes after the previous lEndPos.
          siColId = 1,
          szName = "Company",
          siType = 96,
          lPrec = 6,
          lBegPos = 0,
          lEndPos = 7,
          lMaxLen = 7
        },
        new stHdrOO4Ocol
        {
          siColId = 2,
          szName = "ProcMapFrom",
          siType = 96,
          lPrec = 7,
          lBegPos = 9,
          lEndPos = 17,
          lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
          siColId = 3,
          szName = "ProcMapTo",
          siType = 96,
          lPrec = 7,
          lBegPos = 19,
          lEndPos = 27,
          lMaxLen = 8
        }
      };

      List<stHdrOO4Oindex> _idx = new List<stHdrOO4Oindex>();

      // Non-unique key on columns 1 and 3; lKeyLen is (7 + 2) + (8 + 2) = 19.
      _idx.Add(new stHdrOO4Oindex
      {
        szTableName = "IPROCMAP",
        siIdxId = 1,
        szName = "IPROCMAP_MAPTOKEY",
        siPrimary = 0,
        siUnique = 0,
        siFldsInKey = 2,
        lKeyLen = 19,
        siColIdxId = new short[] { 1, 3 }
      });
      // The primary entry is second in the list, so the header's zero-based siPrimaryIdx is 1.
      // Inserting another index ahead of it would require changing that value.
      _idx.Add(new stHdrOO4Oindex
      {
        szTableName = "IPROCMAP",
        siIdxId = 2,
        szName = "IPROCMAP_PK",
        siPrimary = 1,
        siUnique = 1,
        siFldsInKey = 2,
        lKeyLen = 19,
        siColIdxId = new short[] { 1, 2 }
      });

      IPROCMAP_idx = _idx;

      IPROCMAP_tab = new stHdrOO4Otbl
      {
        szTableName = "IPROCMAP",
        siNumCol = 3,
        lRecSize = 29,
        lBufSize = 34,
        pColumn = IPROCMAP_col,
        siNumIdx = 2,
        siPrimaryIdx = 1,
        pIndex = IPROCMAP_idx
      };
    }

  
  }
}
