/*
 * Declares the ODMSGSNT table layout in code: seven columns laid end to end with two-byte gaps, a
 * unique primary index on the first column, and a header that holds both lists. GetTableDefn
 * returns the header built once in the constructor. Because every offset depends on the widths
 * before it, widening any column shifts all later lBegPos and lEndPos values and the record size.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708 {
  public class ODMSGSNT {
    public List<stHdrOO4Ocol> ODMSGSNT_col { get; set; }
    public List<stHdrOO4Oindex> ODMSGSNT_idx { get; set; }
    public stHdrOO4Otbl ODMSGSNT_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() {
      return ODMSGSNT_tab;
    }

    public ODMSGSNT() {
      // Producer is siType 96 with lPrec 10, so it is 11 bytes wide (20 to 31), which pushes
      // Overdue to start at 33. The siType 2 and siType 12 columns stay at 8 bytes.
      ODMSGSNT_col = new List<stHdrOO4Ocol>() {
        new stHdrOO4Ocol()  { siColId = 1,
          szName = "OdMsgSnt",
          siType = 2,
          lPrec = 10,
          lBegPos = 0,
          lEndPos = 8,
          lMaxLen = 8 },
        new stHdrOO4Ocol()  { siColId = 2,
          szName = "Patient",
          siType = 2,
          lPrec = 10,
          lBegPos = 10,
          lEndPos = 18,
          lMaxLen = 8 },
        new stHdrOO4Ocol()  { siColId = 3,
          szName = "Producer",
          siType = 96,
          lPrec = 10,
          lBegPos = 20,
          lEndPos = 31,
          lMaxLen = 11 },
        new stHdrOO4Ocol()  { siColId = 4,
          szName = "Overdue",
          siType = 96,
          lPrec = 6,
          lBegPos = 33,
          lEndPos = 40,
          lMaxLen = 7 },
        new stHdrOO4Ocol()  { siColId = 5,
          szName = "User",
          siType = 2,
          lPrec = 10,
          lBegPos = 42,
          lEndPos = 50,
          lMaxLen = 8 },
        new stHdrOO4Ocol()  { siColId = 6,
          szName = "Type",
          siType = 2,
          lPrec = 5,
          lBegPos = 52,
          lEndPos = 60,
          lMaxLen = 8 },
        new stHdrOO4Ocol()  { siColId = 7,
          szName = "Date",
          siType = 12,
          lPrec = 1,
          lBegPos = 62,
          lEndPos = 70,
          lMaxLen = 8 }
      };

      List<stHdrOO4Oindex> idxs = new List<stHdrOO4Oindex>();
      // Only OdMsgSnt is keyed, so lKeyLen 10 is its 8 bytes plus two.
      idxs.Add(new stHdrOO4Oindex() { szTableName = "ODMSGSNT",
                                     siIdxId = 1,
                                     szName = "ODMSGSNT_PRIMARY",
                                     siPrimary = 1,
                                     siUnique = 1,
                                     siFldsInKey = 1,
                                     lKeyLen = 10,
                                     siColIdxId = new short[] {  1 }
      });
      ODMSGSNT_idx = idxs;
      // lRecSize 72 is Date's lEndPos, 70, plus two; siNumCol 7 must match the seven entries
      // above.
      ODMSGSNT_tab = new stHdrOO4Otbl() { szTableName = "ODMSGSNT", siNumCol = 7, lRecSize = 72, lBufSize = 98, pColumn = ODMSGSNT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ODMSGSNT_idx };
    }
  }
}
