/*
 * Defines the INVOTYPE table as literals: six columns with byte ranges, one unique primary index
 * on column 1, and a header that GetTableDefn returns once the constructor has filled it in.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
  public class INVOTYPE
  {
    public List<stHdrOO4Ocol> INVOTYPE_col { get; set; }

    public List<stHdrOO4Oindex> INVOTYPE_idx { get; set; }

    public stHdrOO4Otbl INVOTYPE_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
      return INVOTYPE_tab;
    }

    public INVOTYPE()
    {

      INVOTYPE_col = new List<stHdrOO4Ocol>
      {
        new stHdrOO4Ocol
        {
          // Each column starts two bytes past the previous lEndPos, and lMaxLen is lEndPos minus
          // lBegPos. Type-96 and type-1 columns span lPrec + 1 (6 gives 7, 30 gives 31, 255 gives
          // 256), while CONTENT's 484-byte span (310..794) does not follow from its lPrec of 1.
          siColId = 1,
          szName = "InvOType",
          siType = 96,
          lPrec = 6,
          lBegPos = 0,
          lEndPos = 7,
          lMaxLen = 7
        },
        new stHdrOO4Ocol
        {
          siColId = 2,
          szName = "Description",
          siType = 1,
          lPrec = 30,
          lBegPos = 9,
          lEndPos = 40,
          lMaxLen = 31
        },
        new stHdrOO4Ocol
        {
          siColId = 3,
          szName = "IsExternal",
          siType = 2,
          lPrec = 5,
          lBegPos = 42,
          lEndPos = 50,
          lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
          siColId = 4,
          szName = "FilePath",
          siType = 1,
          lPrec = 255,
          lBegPos = 52,
          lEndPos = 308,
          lMaxLen = 256
        },
        new stHdrOO4Ocol
        {
          siColId = 5,
          szName = "CONTENT",
          siType = 113,
          lPrec = 1,
          lBegPos = 310,
          lEndPos = 794,
          lMaxLen = 484
        },
        new stHdrOO4Ocol
        {
          siColId = 6,
          szName = "Inactive",
          siType = 2,
          lPrec = 5,
          lBegPos = 796,
          lEndPos = 804,
          lMaxLen = 8
        }
      };

      List<stHdrOO4Oindex> _idx = new List<stHdrOO4Oindex>();

      // lKeyLen 9 is column 1's 7 bytes plus 2; with only one index, siPrimaryIdx is 0.
      _idx.Add(new stHdrOO4Oindex
      {
        szTableName = "INVOTYPE",
        siIdxId = 1,
        szName = "INVOTYPE_PRIMARY",
        siPrimary = 1,
        siUnique = 1,
        siFldsInKey = 1,
        lKeyLen = 9,
        siColIdxId = new short[] { 1 }
      });

      INVOTYPE_idx = _idx;

      // Must come after the column and index lists it points to; lRecSize 806 is the last lEndPos
      // 804 plus 2.
      INVOTYPE_tab = new stHdrOO4Otbl
      {
        szTableName = "INVOTYPE",
        siNumCol = 6,
        lRecSize = 806,
        lBufSize = 818,
        pColumn = INVOTYPE_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = INVOTYPE_idx
      };
    }

  
  }
}
