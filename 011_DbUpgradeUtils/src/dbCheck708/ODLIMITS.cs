/*
 * Gives the fixed layout of the ODLIMITS table: four columns placed by byte offset, a unique
 * primary index on the first column only, and a header joining both lists. GetTableDefn returns
 * that header. Because the sizes are literals, changing one column means redoing the offsets, key
 * length and record size after it.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708 {
  public class ODLIMITS {
    public List<stHdrOO4Ocol> ODLIMITS_col { get; set; }
    public List<stHdrOO4Oindex> ODLIMITS_idx { get; set; }
    public stHdrOO4Otbl ODLIMITS_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() {
      return ODLIMITS_tab;
    }

    public ODLIMITS() {
      // Limit and Frequency carry lPrec 10 yet are 8 bytes wide like the other siType 2 columns;
      // Date, siType 12, also takes 8 bytes, from 29 to 37.
      ODLIMITS_col = new List<stHdrOO4Ocol>() {
        new stHdrOO4Ocol()  { siColId = 1,
          szName = "Overdue",
          siType = 96,
          lPrec = 6,
          lBegPos = 0,
          lEndPos = 7,
          lMaxLen = 7 },
        new stHdrOO4Ocol()  { siColId = 2,
          szName = "Limit",
          siType = 2,
          lPrec = 10,
          lBegPos = 9,
          lEndPos = 17,
          lMaxLen = 8 },
        new stHdrOO4Ocol()  { siColId = 3,
          szName = "Frequency",
          siType = 2,
          lPrec = 10,
          lBegPos = 19,
          lEndPos = 27,
          lMaxLen = 8 },
        new stHdrOO4Ocol()  { siColId = 4,
          szName = "Date",
          siType = 12,
          lPrec = 1,
          lBegPos = 29,
          lEndPos = 37,
          lMaxLen = 8 }
      };

      List<stHdrOO4Oindex> idxs = new List<stHdrOO4Oindex>();
      // Only Overdue is keyed, so lKeyLen 9 is its lMaxLen 7 plus two.
      idxs.Add(new stHdrOO4Oindex() { szTableName = "ODLIMITS",
                                     siIdxId = 1,
                                     szName = "ODLIMITS_PRIMARY",
                                     siPrimary = 1,
                                     siUnique = 1,
                                     siFldsInKey = 1,
                                     lKeyLen = 9,
                                     siColIdxId = new short[] {  1 }
      });
      ODLIMITS_idx = idxs;
      // lRecSize 39 is Date's lEndPos, 37, plus two; siNumCol 4 must track the column list.
      ODLIMITS_tab = new stHdrOO4Otbl() { szTableName = "ODLIMITS", siNumCol = 4, lRecSize = 39, lBufSize = 58, pColumn = ODLIMITS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ODLIMITS_idx };
    }
  }
}
