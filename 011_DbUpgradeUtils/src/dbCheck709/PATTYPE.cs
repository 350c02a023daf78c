/*
 * Holds the PATTYPE table layout as fixed data: the constructor fills five columns and one primary
 * index, then a header referring to both, which GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709 {
  public class PATTYPE {
    public List<stHdrOO4Ocol> PATTYPE_col { get; set; }
    public List<stHdrOO4Oindex> PATTYPE_idx { get; set; }
    public stHdrOO4Otbl PATTYPE_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() {
      return PATTYPE_tab;
    }
    public PATTYPE () {
      // Offsets follow the two-byte gap rule: Description starts at 7 + 2 = 9 and spans 31 bytes
      // to 40.
      PATTYPE_col = new List<stHdrOO4Ocol> { new stHdrOO4Ocol { siColId = 1, szName = "PatType", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 }, new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 }, new stHdrOO4Ocol { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 4, szName = "StartChkRequired", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 5, szName = "RecallTypeLimit", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 } };
      // The primary key is the 7-byte PatType column, so lKeyLen is 7 + 2 = 9.
      PATTYPE_idx = new List<stHdrOO4Oindex> { new stHdrOO4Oindex { szTableName = "PATTYPE", siIdxId = 1, szName = "PATTYPE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new Int16[] { 1 } } };
      // siNumCol 5 matches the column list, and lRecSize is 70 + 2 = 72.
      PATTYPE_tab = new stHdrOO4Otbl { szTableName = "PATTYPE", siNumCol = 5, lRecSize = 72, lBufSize = 90, pColumn = PATTYPE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PATTYPE_idx };
    }
  }
}
