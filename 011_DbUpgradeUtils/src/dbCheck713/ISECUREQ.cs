/*
 * Defines the two-column ISECUREQ table as literals. It has a unique primary index on the first
 * column and a second unique index over both columns, and GetTableDefn exposes the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
  public class ISECUREQ
  {
    public List<stHdrOO4Ocol> ISECUREQ_col { get; set; }

    public List<stHdrOO4Oindex> ISECUREQ_idx { get; set; }

    public stHdrOO4Otbl ISECUREQ_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
      return ISECUREQ_tab;
    }

    public ISECUREQ()
    {

      ISECUREQ_col = new List<stHdrOO4Ocol>
      {
        new stHdrOO4Ocol
        {
          // The second column's 81-byte span is lPrec 80 plus 1, starting two bytes after the
          // first column ends at 8.
          siColId = 1,
          szName = "iSecureQ",
          siType = 2,
          lPrec = 10,
          lBegPos = 0,
          lEndPos = 8,
          lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
          siColId = 2,
          szName = "Description",
          siType = 1,
          lPrec = 80,
          lBegPos = 10,
          lEndPos = 91,
          lMaxLen = 81
        }
      };

      List<stHdrOO4Oindex> _idx = new List<stHdrOO4Oindex>();

      _idx.Add(new stHdrOO4Oindex
      {
        szTableName = "ISECUREQ",
        siIdxId = 1,
        szName = "ISECUREQ_PRIMARY",
        siPrimary = 1,
        siUnique = 1,
        siFldsInKey = 1,
        lKeyLen = 10,
        siColIdxId = new short[] { 1 }
      });
      // Covers both columns, so lKeyLen (8 + 2) + (81 + 2) = 93 equals the whole record size.
      _idx.Add(new stHdrOO4Oindex
      {
        szTableName = "ISECUREQ",
        siIdxId = 2,
        szName = "ISECUREQ_UK1",
        siPrimary = 0,
        siUnique = 1,
        siFldsInKey = 2,
        lKeyLen = 93,
        siColIdxId = new short[] { 1, 2 }
      });

      ISECUREQ_idx = _idx;

      // The primary entry was added first, which gives siPrimaryIdx 0; lRecSize is the last
      // lEndPos 91 plus 2.
      ISECUREQ_tab = new stHdrOO4Otbl
      {
        szTableName = "ISECUREQ",
        siNumCol = 2,
        lRecSize = 93,
        lBufSize = 94,
        pColumn = ISECUREQ_col,
        siNumIdx = 2,
        siPrimaryIdx = 0,
        pIndex = ISECUREQ_idx
      };
    }

  
  }
}
