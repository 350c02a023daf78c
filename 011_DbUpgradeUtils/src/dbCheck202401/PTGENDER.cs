/*
 * Describes the PTGENDER table layout as plain data. The constructor fills a column list and an
 * index list, then wraps both in one table definition that GetTableDefn hands back. Callers only
 * inspect the built objects.
 */
using System.Collections.Generic;
using System.Web;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401 {
  public class PTGENDER {
    public List<stHdrOO4Ocol> PTGENDER_col { get; set; }
    public List<stHdrOO4Oindex> PTGENDER_idx { get; set; }
    public stHdrOO4Otbl PTGENDER_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() { return this.PTGENDER_tab; }

    public PTGENDER() {
      // Each column starts two bytes after the previous one ends, and lEndPos is lBegPos plus
      // lMaxLen. For example, Patient spans 0 to 8 and PtSexOrient begins at 10.
      PTGENDER_col = new List<stHdrOO4Ocol>() {
        new stHdrOO4Ocol() { siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
        new stHdrOO4Ocol() { siColId = 2, szName = "PtSexOrient", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
        new stHdrOO4Ocol() { siColId = 3, szName = "PtSOther", siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256 },
        new stHdrOO4Ocol() { siColId = 4, szName = "PtSDeclined", siType = 2, lPrec = 5, lBegPos = 278, lEndPos = 286, lMaxLen = 8 },
        new stHdrOO4Ocol() { siColId = 5, szName = "PtGenderId", siType = 2, lPrec = 5, lBegPos = 288, lEndPos = 296, lMaxLen = 8 },
        new stHdrOO4Ocol() { siColId = 6, szName = "PtGOther", siType = 1, lPrec = 255, lBegPos = 298, lEndPos = 554, lMaxLen = 256 },
        new stHdrOO4Ocol() { siColId = 7, szName = "PtGDeclined", siType = 2, lPrec = 5, lBegPos = 556, lEndPos = 564, lMaxLen = 8 },
        new stHdrOO4Ocol() { siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 566, lEndPos = 574, lMaxLen = 8 },
      };
      this.PTGENDER_idx = new List<stHdrOO4Oindex>();
      this.PTGENDER_idx.Add(new stHdrOO4Oindex() {
        szTableName = "PTGENDER", siIdxId = 1, szName = "PTGENDER_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
        siColIdxId = new short[] { 1 }
      });
      // The table is built last because pColumn and pIndex take the two lists assigned above.
      // lRecSize 576 is the last end, 574, plus 2. siPrimaryIdx 0 is the zero-based position of
      // PTGENDER_PRIMARY in the index list.
      this.PTGENDER_tab = new stHdrOO4Otbl() {
        szTableName = "PTGENDER", siNumCol = 8, lRecSize = 576, lBufSize = 602, pColumn = PTGENDER_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PTGENDER_idx
      };
    }
  }

}
