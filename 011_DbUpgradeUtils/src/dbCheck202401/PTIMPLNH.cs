/*
 * Defines the eighteen-column PTIMPLNH table, with a unique key on PtImplnH and a non-unique key
 * on PtImplnt. The constructor builds the column list, then the two indexes, then the table record
 * that GetTableDefn returns. That order matters because the table record takes both lists as they
 * stand when it is created.
 */
using System.Collections.Generic;
using System.Web;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401 {
  public class PTIMPLNH {
    public List<stHdrOO4Ocol> PTIMPLNH_col { get; set; }
    public List<stHdrOO4Oindex> PTIMPLNH_idx { get; set; }
    public stHdrOO4Otbl PTIMPLNH_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() { return this.PTIMPLNH_tab; }

    public PTIMPLNH() {
      // Offsets chain from one column to the next. Comment spans 40 to 1041 (1001 bytes), so
      // RawBarCode starts at 1043 after the usual 2-byte gap. Changing any width shifts every
      // later lBegPos and lEndPos, and lRecSize with them.
      PTIMPLNH_col = new List<stHdrOO4Ocol>() {
        new stHdrOO4Ocol() { siColId = 1, szName = "PtImplnH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
        new stHdrOO4Ocol() { siColId = 2, szName = "PtImplnt", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
        new stHdrOO4Ocol() { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
        new stHdrOO4Ocol() { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
        new stHdrOO4Ocol() { siColId = 5, szName = "Comment", siType = 1, lPrec = 1000, lBegPos = 40, lEndPos = 1041, lMaxLen = 1001 },
        new stHdrOO4Ocol() { siColId = 6, szName = "RawBarCode", siType = 1, lPrec = 1000, lBegPos = 1043, lEndPos = 2044, lMaxLen = 1001 },
        new stHdrOO4Ocol() { siColId = 7, szName = "DeviceId", siType = 1, lPrec = 255, lBegPos = 2046, lEndPos = 2302, lMaxLen = 256 },
        new stHdrOO4Ocol() { siColId = 8, szName = "SerialNumber", siType = 1, lPrec = 255, lBegPos = 2304, lEndPos = 2560, lMaxLen = 256 },
        new stHdrOO4Ocol() { siColId = 9, szName = "LotNumber", siType = 1, lPrec = 255, lBegPos = 2562, lEndPos = 2818, lMaxLen = 256 },
        new stHdrOO4Ocol() { siColId = 10, szName = "DistinctIdCode", siType = 1, lPrec = 255, lBegPos = 2820, lEndPos = 3076, lMaxLen = 256 },
        new stHdrOO4Ocol() { siColId = 11, szName = "ManufacturedDate", siType = 12, lPrec = 1, lBegPos = 3078, lEndPos = 3086, lMaxLen = 8 },
        new stHdrOO4Ocol() { siColId = 12, szName = "ExpiryDate", siType = 12, lPrec = 1, lBegPos = 3088, lEndPos = 3096, lMaxLen = 8 },
        new stHdrOO4Ocol() { siColId = 13, szName = "IsRemoved", siType = 2, lPrec = 5, lBegPos = 3098, lEndPos = 3106, lMaxLen = 8 },
        new stHdrOO4Ocol() { siColId = 14, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 3108, lEndPos = 3116, lMaxLen = 8 },
        new stHdrOO4Ocol() { siColId = 15, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 3118, lEndPos = 3126, lMaxLen = 8 },
        new stHdrOO4Ocol() { siColId = 16, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 3128, lEndPos = 3136, lMaxLen = 8 },
        new stHdrOO4Ocol() { siColId = 17, szName = "Sites", siType = 1, lPrec = 255, lBegPos = 3138, lEndPos = 3394, lMaxLen = 256 },
        new stHdrOO4Ocol() { siColId = 18, szName = "RemovedDate", siType = 12, lPrec = 1, lBegPos = 3396, lEndPos = 3404, lMaxLen = 8 },
      };
      this.PTIMPLNH_idx = new List<stHdrOO4Oindex>();
      // PTIMPLNH_PRIMARY comes first in the list, which is why siPrimaryIdx is 0 here rather than
      // 1 as in tables that list a secondary index first.
      this.PTIMPLNH_idx.Add(new stHdrOO4Oindex() {
        szTableName = "PTIMPLNH", siIdxId = 1, szName = "PTIMPLNH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
        siColIdxId = new short[] { 1 }
      });
      // This is a non-unique key on PtImplnt (siColId 2), so many rows can share one value.
      // lKeyLen 10 equals that column's lPrec.
      this.PTIMPLNH_idx.Add(new stHdrOO4Oindex() {
        szTableName = "PTIMPLNH", siIdxId = 2, szName = "PTIMPLNH_PTIMPLNTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
        siColIdxId = new short[] { 2 }
      });
      // siNumCol 18 and siNumIdx 2 equal the list counts. lRecSize 3406 is RemovedDate's end,
      // 3404, plus 2.
      this.PTIMPLNH_tab = new stHdrOO4Otbl() {
        szTableName = "PTIMPLNH", siNumCol = 18, lRecSize = 3406, lBufSize = 3474, pColumn = PTIMPLNH_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PTIMPLNH_idx
      };
    }
  }

}
