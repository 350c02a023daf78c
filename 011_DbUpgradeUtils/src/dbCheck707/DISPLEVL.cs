/*
 * Describes a three-column table with one unique primary index over two columns, and returns that
 * description through GetTableDefn. The constructor fills the columns, then the index, then the
 * table descriptor, so that the table descriptor can point at both finished lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
  public class DISPLEVL {       //ňttandemss#DISPLEVL disp min levels

    public List<stHdrOO4Ocol> DISPLEVL_col { get; set; }
    public List<stHdrOO4Oindex> DISPLEVL_idx { get; set; }
    public stHdrOO4Otbl DISPLEVL_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() {
      return DISPLEVL_tab;
    }
    public DISPLEVL() {  // column definitions
      DISPLEVL_col = new List<stHdrOO4Ocol> {
             new stHdrOO4Ocol {
                 siColId = 1, szName = "DispCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7
             },
             new stHdrOO4Ocol {
                 siColId = 2, szName = "KitType", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7
             },
             new stHdrOO4Ocol {
                 siColId = 3, szName = "MinLevel", siType = 2, lPrec = 5, lBegPos = 18, lEndPos = 26, lMaxLen = 8
             },
         };

      DISPLEVL_idx = new List<stHdrOO4Oindex>() {
        new stHdrOO4Oindex {
          // Key length 18 is (7 + 2) for DispCode plus (7 + 2) for KitType, the same
          // lMaxLen-plus-2 rule the record layout uses.
          szTableName = "DISPLEVL", siIdxId = 1, szName = "DISPLEVL_PRIMARY", siPrimary=1, siUnique = 1, siFldsInKey=2, lKeyLen = 18,  siColIdxId = new short[] {1,2}
        },
      };

      // lRecSize 28 is 7 + 7 + 8 plus 2 per column, and siPrimaryIdx 0 is the position of the only
      // index entry.
      DISPLEVL_tab = new stHdrOO4Otbl {
           szTableName = "DISPLEVL", siNumCol = 3, lRecSize = 28, lBufSize = 34, pColumn = DISPLEVL_col,
           siNumIdx = 1, siPrimaryIdx = 0, pIndex = DISPLEVL_idx
       };
    }
  }
}
