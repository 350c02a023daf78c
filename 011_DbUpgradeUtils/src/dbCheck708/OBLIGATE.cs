/*
 * Builds the fixed description of the OBLIGATE table in code: four columns with their byte ranges
 * in a record, one unique primary index over three of them, and a table header that joins both
 * lists. GetTableDefn hands out that header. All sizes are literals, so they must be kept in step
 * by hand when a column changes.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708 {
  public class OBLIGATE {
    public List<stHdrOO4Ocol> OBLIGATE_col { get; set; }
    public List<stHdrOO4Oindex> OBLIGATE_idx { get; set; }
    public stHdrOO4Otbl OBLIGATE_tab { get; set; }

    /// <summary>
    /// Returns the header built in the constructor, or whatever was later assigned to OBLIGATE_tab,
    /// since that property has a public setter.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn() {
      return OBLIGATE_tab;
    }

    public OBLIGATE() {
      // Each column starts two bytes past the previous lEndPos, and lMaxLen is lEndPos minus
      // lBegPos; for example, Template starts at 9 because CompLevel ends at 7.
      OBLIGATE_col = new List<stHdrOO4Ocol>() {
        new stHdrOO4Ocol()  { siColId = 1,
          szName = "CompLevel",
          siType = 96,
          lPrec = 6,
          lBegPos = 0,
          lEndPos = 7,
          lMaxLen = 7 },
        new stHdrOO4Ocol()  { siColId = 2,
          szName = "Template",
          siType = 96,
          lPrec = 6,
          lBegPos = 9,
          lEndPos = 16,
          lMaxLen = 7 },
        new stHdrOO4Ocol()  { siColId = 3,
          szName = "MinNumber",
          siType = 2,
          lPrec = 5,
          lBegPos = 18,
          lEndPos = 26,
          lMaxLen = 8 },
        new stHdrOO4Ocol()  { siColId = 4,
          szName = "Option",
          siType = 2,
          lPrec = 5,
          lBegPos = 28,
          lEndPos = 36,
          lMaxLen = 8 }
      };

      List<stHdrOO4Oindex> idxs = new List<stHdrOO4Oindex>();
      // Key order follows siColIdxId, which lists siColId values as CompLevel, Option, Template
      // rather than in column order. lKeyLen 28 is each key column's lMaxLen plus two: 9 + 10 + 9.
      idxs.Add(new stHdrOO4Oindex() { szTableName = "OBLIGATE",
                                     siIdxId = 1,
                                     szName = "OBLIGATE_PRIMARY",
                                     siPrimary = 1,
                                     siUnique = 1,
                                     siFldsInKey = 3,
                                     lKeyLen = 28,
                                     siColIdxId = new short[] {  1, 4, 2 }
      });
      OBLIGATE_idx = idxs;
      // The header is built last because it takes the column and index lists, which would still be
      // null if it came first. lRecSize 38 is the last lEndPos, 36, plus two. siNumCol must equal
      // the column count, and siPrimaryIdx 0 is the position of the single index in the list.
      OBLIGATE_tab = new stHdrOO4Otbl() { szTableName = "OBLIGATE", siNumCol = 4, lRecSize = 38, lBufSize = 50, pColumn = OBLIGATE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = OBLIGATE_idx };
    }
  }
}
