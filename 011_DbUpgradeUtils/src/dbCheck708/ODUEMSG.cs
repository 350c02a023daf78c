/*
 * Holds the ODUEMSG table definition: an OdueMsg text column that serves as the unique primary
 * key, followed by four 8-byte siType 2 columns, plus a header made from the column and index
 * lists. GetTableDefn returns that header. All sizes are literals that must agree with each other.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708 {
  public class ODUEMSG {
    public List<stHdrOO4Ocol> ODUEMSG_col { get; set; }
    public List<stHdrOO4Oindex> ODUEMSG_idx { get; set; }
    public stHdrOO4Otbl ODUEMSG_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() {
      return ODUEMSG_tab;
    }

    public ODUEMSG() {
      // After the 7-byte OdueMsg at 0 to 7, each following column starts two bytes past the
      // previous end, at 9, 19, 29 and 39.
      ODUEMSG_col = new List<stHdrOO4Ocol>() {
        new stHdrOO4Ocol()  { siColId = 1,
          szName = "OdueMsg",
          siType = 96,
          lPrec = 6,
          lBegPos = 0,
          lEndPos = 7,
          lMaxLen = 7 },
        new stHdrOO4Ocol()  { siColId = 2,
          szName = "Producer",
          siType = 2,
          lPrec = 5,
          lBegPos = 9,
          lEndPos = 17,
          lMaxLen = 8 },
        new stHdrOO4Ocol()  { siColId = 3,
          szName = "GroupLeader",
          siType = 2,
          lPrec = 5,
          lBegPos = 19,
          lEndPos = 27,
          lMaxLen = 8 },
        new stHdrOO4Ocol()  { siColId = 4,
          szName = "PatientManager",
          siType = 2,
          lPrec = 5,
          lBegPos = 29,
          lEndPos = 37,
          lMaxLen = 8 },
        new stHdrOO4Ocol()  { siColId = 5,
          szName = "OtherRecipients",
          siType = 2,
          lPrec = 5,
          lBegPos = 39,
          lEndPos = 47,
          lMaxLen = 8 }
      };

      List<stHdrOO4Oindex> idxs = new List<stHdrOO4Oindex>();
      // lKeyLen 9 is OdueMsg's lMaxLen 7 plus two, as for the other keys in these tables on a
      // single 7-byte column.
      idxs.Add(new stHdrOO4Oindex() { szTableName = "ODUEMSG",
                                     siIdxId = 1,
                                     szName = "ODUEMSG_PRIMARY",
                                     siPrimary = 1,
                                     siUnique = 1,
                                     siFldsInKey = 1,
                                     lKeyLen = 9,
                                     siColIdxId = new short[] {  1 }
      });
      ODUEMSG_idx = idxs;
      // lRecSize 49 is OtherRecipients' lEndPos, 47, plus two. siPrimaryIdx 0 selects the one
      // index in ODUEMSG_idx, whose own siIdxId is 1.
      ODUEMSG_tab = new stHdrOO4Otbl() { szTableName = "ODUEMSG", siNumCol = 5, lRecSize = 49, lBufSize = 74, pColumn = ODUEMSG_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ODUEMSG_idx };
    }
  }
}
