/*
 * Describes the OBLITEM table in code: three columns laid out by byte position, one unique primary
 * index over all three, and a table header that bundles both lists for GetTableDefn to return. The
 * constructor fills the lists before building the header that takes them.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708 {
  public class OBLITEM {
    public List<stHdrOO4Ocol> OBLITEM_col { get; set; }
    public List<stHdrOO4Oindex> OBLITEM_idx { get; set; }
    public stHdrOO4Otbl OBLITEM_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() {
      return OBLITEM_tab;
    }

    public OBLITEM() {
      // Columns sit two bytes apart: CompLevel at 0–7, PriorLevel at 9–16 and Option at 18–26,
      // with lMaxLen equal to lEndPos minus lBegPos.
      OBLITEM_col = new List<stHdrOO4Ocol>() {
        new stHdrOO4Ocol()  { siColId = 1,
          szName = "CompLevel",
          siType = 96,
          lPrec = 6,
          lBegPos = 0,
          lEndPos = 7,
          lMaxLen = 7 },
        new stHdrOO4Ocol()  { siColId = 2,
          szName = "PriorLevel",
          siType = 96,
          lPrec = 6,
          lBegPos = 9,
          lEndPos = 16,
          lMaxLen = 7 },
        new stHdrOO4Ocol()  { siColId = 3,
          szName = "Option",
          siType = 2,
          lPrec = 5,
          lBegPos = 18,
          lEndPos = 26,
          lMaxLen = 8 }
      };

      List<stHdrOO4Oindex> idxs = new List<stHdrOO4Oindex>();
      // The key covers every column but in the siColId order 1, 3, 2. lKeyLen 28 is 9 + 10 + 9,
      // each key column's lMaxLen plus two.
      idxs.Add(new stHdrOO4Oindex() { szTableName = "OBLITEM",
                                     siIdxId = 1,
                                     szName = "OBLITEM_PRIMARY",
                                     siPrimary = 1,
                                     siUnique = 1,
                                     siFldsInKey = 3,
                                     lKeyLen = 28,
                                     siColIdxId = new short[] {  1, 3, 2 }
      });
      OBLITEM_idx = idxs;
      // lRecSize 28 is the last lEndPos, 26, plus two; siNumCol 3 must match the three entries in
      // the column list.
      OBLITEM_tab = new stHdrOO4Otbl() { szTableName = "OBLITEM", siNumCol = 3, lRecSize = 28, lBufSize = 34, pColumn = OBLITEM_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = OBLITEM_idx };
    }
  }
}
