/*
 * Defines the PTGUAR table, which has the PTGUAHIS columns without the leading PtGuaHis id, so
 * every offset starts 10 bytes earlier. Its primary key is composite rather than a single id
 * column. GetTableDefn returns the table record built last in the constructor.
 */
using System.Collections.Generic;
using System.Web;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401 {
  public class PTGUAR {
    public List<stHdrOO4Ocol> PTGUAR_col { get; set; }
    public List<stHdrOO4Oindex> PTGUAR_idx { get; set; }
    public stHdrOO4Otbl PTGUAR_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() { return this.PTGUAR_tab; }

    public PTGUAR() {
      // Offsets step by 10 for each 8-byte column, leaving a 2-byte gap. RespRelation spans 50 to
      // 66, which is 16 bytes, so Deleted starts at 68.
      PTGUAR_col = new List<stHdrOO4Ocol>() {
        new stHdrOO4Ocol() { siColId = 1, szName = "RespPatient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
        new stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
        new stHdrOO4Ocol() { siColId = 3, szName = "IsPrimaryGuarantor", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
        new stHdrOO4Ocol() { siColId = 4, szName = "IsSecondaryGuarantor", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
        new stHdrOO4Ocol() { siColId = 5, szName = "IsPolicyGuarantor", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
        new stHdrOO4Ocol() { siColId = 6, szName = "RespRelation", siType = 96, lPrec = 15, lBegPos = 50, lEndPos = 66, lMaxLen = 16 },
        new stHdrOO4Ocol() { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 68, lEndPos = 76, lMaxLen = 8 },
        new stHdrOO4Ocol() { siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 78, lEndPos = 86, lMaxLen = 8 },
        new stHdrOO4Ocol() { siColId = 9, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 88, lEndPos = 96, lMaxLen = 8 },
      };
      this.PTGUAR_idx = new List<stHdrOO4Oindex>();
      // This is a non-unique key on Patient alone (siColId 2), so many rows may share it.
      this.PTGUAR_idx.Add(new stHdrOO4Oindex() {
        szTableName = "PTGUAR", siIdxId = 1, szName = "PTGUAR_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
        siColIdxId = new short[] { 2 }
      });
      // The primary key is unique over the RespPatient and Patient pair. One patient may therefore
      // appear with several responsible patients, but each pair only once. lKeyLen 20 is the two
      // lPrec values of 10 added.
      this.PTGUAR_idx.Add(new stHdrOO4Oindex() {
        szTableName = "PTGUAR", siIdxId = 2, szName = "PTGUAR_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20,
        siColIdxId = new short[] { 1, 2 }
      });
      // lRecSize 98 is Inactive's end, 96, plus 2. siPrimaryIdx 1 is the zero-based list position
      // of PTGUAR_PRIMARY.
      this.PTGUAR_tab = new stHdrOO4Otbl() {
        szTableName = "PTGUAR", siNumCol = 9, lRecSize = 98, lBufSize = 138, pColumn = PTGUAR_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = PTGUAR_idx
      };
    }
  }

}
