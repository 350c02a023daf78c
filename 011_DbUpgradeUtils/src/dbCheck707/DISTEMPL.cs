/*
 * Gives the layout of a three-column table whose only index is a unique primary key on its first
 * two columns. GetTableDefn returns this layout after the constructor has built the columns, the
 * index and the table descriptor in that order.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
  public class DISTEMPL {       //ňttandemss#DISTEMPL provider templates

    public List<stHdrOO4Ocol> DISTEMPL_col { get; set; }
    public List<stHdrOO4Oindex> DISTEMPL_idx { get; set; }
    public stHdrOO4Otbl DISTEMPL_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() {
      return DISTEMPL_tab;
    }
    public DISTEMPL() {  // column definitions
      DISTEMPL_col = new List<stHdrOO4Ocol> {
             new stHdrOO4Ocol {
                 siColId = 1, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11
             },
             new stHdrOO4Ocol {
                 siColId = 2, szName = "Template", siType = 96, lPrec = 6, lBegPos = 13, lEndPos = 20, lMaxLen = 7
             },
             new stHdrOO4Ocol {
                 siColId = 3, szName = "Description", siType = 96, lPrec = 30, lBegPos = 22, lEndPos = 53, lMaxLen = 31
             },
         };

      DISTEMPL_idx = new List<stHdrOO4Oindex>() {
        new stHdrOO4Oindex {
          // lKeyLen 22 is (11 + 2) for Provider plus (7 + 2) for Template. siColIdxId names them
          // by siColId.
          szTableName = "DISTEMPL", siIdxId = 1, szName = "DISTEMPL_PRIMARY", siPrimary=1, siUnique = 1, siFldsInKey=2, lKeyLen = 22,  siColIdxId = new short[] {1,2}
        },
      };

      // lRecSize 55 is the end of Description (53) plus 2, which equals 11 + 7 + 31 plus 2 per
      // column.
      DISTEMPL_tab = new stHdrOO4Otbl {
           szTableName = "DISTEMPL", siNumCol = 3, lRecSize = 55, lBufSize = 62, pColumn = DISTEMPL_col,
           siNumIdx = 1, siPrimaryIdx = 0, pIndex = DISTEMPL_idx
       };
    }
  }
}
