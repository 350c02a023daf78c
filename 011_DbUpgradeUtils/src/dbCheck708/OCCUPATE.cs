/*
 * Defines the OCCUPATE table as a single 31-byte Occupation column that is also its whole unique
 * primary key, and wraps both in the header that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708 {
  public class OCCUPATE {
    public List<stHdrOO4Ocol> OCCUPATE_col { get; set; }
    public List<stHdrOO4Oindex> OCCUPATE_idx { get; set; }
    public stHdrOO4Otbl OCCUPATE_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() {
      return OCCUPATE_tab;
    }

    public OCCUPATE() {
      // The only column spans bytes 0 to 31, so lMaxLen is 31, one more than lPrec 30.
      OCCUPATE_col = new List<stHdrOO4Ocol>() {
        new stHdrOO4Ocol()  { siColId = 1,
          szName = "Occupation",
          siType = 96,
          lPrec = 30,
          lBegPos = 0,
          lEndPos = 31,
          lMaxLen = 31 }
      };

      List<stHdrOO4Oindex> idxs = new List<stHdrOO4Oindex>();
      // lKeyLen 33 is the column's 31 bytes plus two, the same sum used for lRecSize below.
      idxs.Add(new stHdrOO4Oindex() { szTableName = "OCCUPATE",
                                     siIdxId = 1,
                                     szName = "OCCUPATE_PRIMARY",
                                     siPrimary = 1,
                                     siUnique = 1,
                                     siFldsInKey = 1,
                                     lKeyLen = 33,
                                     siColIdxId = new short[] {  1 }
      });
      OCCUPATE_idx = idxs;
      // siNumCol 1 and siNumIdx 1 match the one-entry lists, and siPrimaryIdx 0 points at that
      // entry.
      OCCUPATE_tab = new stHdrOO4Otbl() { szTableName = "OCCUPATE", siNumCol = 1, lRecSize = 33, lBufSize = 34, pColumn = OCCUPATE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = OCCUPATE_idx };
    }
  }
}
