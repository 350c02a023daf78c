/*
 * Describes ODEXTRSN, a one-column table whose Reason column alone forms the unique primary key.
 * The constructor builds the column and index lists and then a header, which GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708 {
  public class ODEXTRSN {
    public List<stHdrOO4Ocol> ODEXTRSN_col { get; set; }
    public List<stHdrOO4Oindex> ODEXTRSN_idx { get; set; }
    public stHdrOO4Otbl ODEXTRSN_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() {
      return ODEXTRSN_tab;
    }

    public ODEXTRSN() {
      // Reason uses siType 1 where the other 31-byte text columns in these tables use 96; its
      // width, bytes 0 to 31, is the same.
      ODEXTRSN_col = new List<stHdrOO4Ocol>() {
        new stHdrOO4Ocol()  { siColId = 1,
          szName = "Reason",
          siType = 1,
          lPrec = 30,
          lBegPos = 0,
          lEndPos = 31,
          lMaxLen = 31 }
      };

      List<stHdrOO4Oindex> idxs = new List<stHdrOO4Oindex>();
      // lKeyLen 33 is Reason's 31 bytes plus two.
      idxs.Add(new stHdrOO4Oindex() { szTableName = "ODEXTRSN",
                                     siIdxId = 1,
                                     szName = "ODEXTRSN_PRIMARY",
                                     siPrimary = 1,
                                     siUnique = 1,
                                     siFldsInKey = 1,
                                     lKeyLen = 33,
                                     siColIdxId = new short[] {  1 }
      });
      ODEXTRSN_idx = idxs;
      // lRecSize 33 is lEndPos 31 plus two; lBufSize is a separate literal and is not derived
      // here.
      ODEXTRSN_tab = new stHdrOO4Otbl() { szTableName = "ODEXTRSN", siNumCol = 1, lRecSize = 33, lBufSize = 34, pColumn = ODEXTRSN_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ODEXTRSN_idx };
    }
  }
}
