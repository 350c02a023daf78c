/*
 * Defines the three-column INVPRODMAP table as literal layout data, with one unique primary index
 * over two columns, and exposes the header through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
  public class INVPRODMAP
  {
    public List<stHdrOO4Ocol> INVPRODMAP_col { get; set; }

    public List<stHdrOO4Oindex> INVPRODMAP_idx { get; set; }

    public stHdrOO4Otbl INVPRODMAP_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
      return INVPRODMAP_tab;
    }

    public INVPRODMAP()
    {

      INVPRODMAP_col = new List<stHdrOO4Ocol>
      {
        new stHdrOO4Ocol
        {
          // Columns keep the two-byte gap rule (0..8, 10..17, 19..27), so lRecSize works out to 27
          // + 2 = 29.
          siColId = 1,
          szName = "Product",
          siType = 2,
          lPrec = 10,
          lBegPos = 0,
          lEndPos = 8,
          lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
          siColId = 2,
          szName = "Sundry",
          siType = 96,
          lPrec = 6,
          lBegPos = 10,
          lEndPos = 17,
          lMaxLen = 7
        },
        new stHdrOO4Ocol
        {
          siColId = 3,
          szName = "Inactive",
          siType = 2,
          lPrec = 5,
          lBegPos = 19,
          lEndPos = 27,
          lMaxLen = 8
        }
      };

      List<stHdrOO4Oindex> _idx = new List<stHdrOO4Oindex>();

      // Composite key on columns 1 and 2 in that order; lKeyLen adds lMaxLen + 2 for each, giving
      // (8 + 2) + (7 + 2) = 19.
      _idx.Add(new stHdrOO4Oindex
      {
        szTableName = "INVPRODMAP",
        siIdxId = 1,
        szName = "INVPRODMAP_PRIMARY",
        siPrimary = 1,
        siUnique = 1,
        siFldsInKey = 2,
        lKeyLen = 19,
        siColIdxId = new short[] { 1, 2 }
      });

      INVPRODMAP_idx = _idx;

      // siNumCol and siNumIdx repeat the list counts and must be changed whenever a column or
      // index is added or removed.
      INVPRODMAP_tab = new stHdrOO4Otbl
      {
        szTableName = "INVPRODMAP",
        siNumCol = 3,
        lRecSize = 29,
        lBufSize = 34,
        pColumn = INVPRODMAP_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = INVPRODMAP_idx
      };
    }

  
  }
}
