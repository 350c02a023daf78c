/*
 * Builds the NEEDREQ table description in its constructor: fourteen column entries, a unique
 * primary index on the first column, a non-unique index on Provider, and a header that takes both
 * lists with their counts. GetTableDefn returns that header, and nothing shown here changes it
 * after construction.
 */
using DbUpgradeUtils.dbCheckShared ;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711 {
  public class NEEDREQ {
    public List<stHdrOO4Ocol> NEEDREQ_col {get; set;} 
    public List<stHdrOO4Oindex> NEEDREQ_idx {get; set;} 
    public stHdrOO4Otbl NEEDREQ_tab { get; set;}

    public stHdrOO4Otbl GetTableDefn() { return NEEDREQ_tab ; }
    public NEEDREQ() {
      // The offsets chain as lEndPos = lBegPos + lMaxLen, with the next column starting at lEndPos
      // + 2. Columns with siType 96 or 1 have lMaxLen = lPrec + 1. For example, Note has lPrec 100
      // and lMaxLen 101 and spans 81 to 182.
      NEEDREQ_col = new List<stHdrOO4Ocol>{
  new stHdrOO4Ocol(){siColId= 1 , szName = "NeedReq", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
  new stHdrOO4Ocol(){siColId= 2 , szName = "Provider", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11},
  new stHdrOO4Ocol(){siColId= 3 , szName = "Date", siType = 12, lPrec = 1, lBegPos = 23, lEndPos = 31, lMaxLen = 8},
  new stHdrOO4Ocol(){siColId= 4 , szName = "Time", siType = 2, lPrec = 10, lBegPos = 33, lEndPos = 41, lMaxLen = 8},
  new stHdrOO4Ocol(){siColId= 5 , szName = "Type", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8},
  new stHdrOO4Ocol(){siColId= 6 , szName = "NeedCode", siType = 96, lPrec = 6, lBegPos = 53, lEndPos = 60, lMaxLen = 7},
  new stHdrOO4Ocol(){siColId= 7 , szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 62, lEndPos = 70, lMaxLen = 8},
  new stHdrOO4Ocol(){siColId= 8 , szName = "PatType", siType = 96, lPrec = 6, lBegPos = 72, lEndPos = 79, lMaxLen = 7},
  new stHdrOO4Ocol(){siColId= 9 , szName = "Note", siType = 96, lPrec = 100, lBegPos = 81, lEndPos = 182, lMaxLen = 101},
  new stHdrOO4Ocol(){siColId= 10 , szName = "Assigned", siType = 2, lPrec = 5, lBegPos = 184, lEndPos = 192, lMaxLen = 8},
  new stHdrOO4Ocol(){siColId= 11 , szName = "AssignedDate", siType = 12, lPrec = 1, lBegPos = 194, lEndPos = 202, lMaxLen = 8},
  new stHdrOO4Ocol(){siColId= 12 , szName = "PtProdId", siType = 2, lPrec = 10, lBegPos = 204, lEndPos = 212, lMaxLen = 8},
  new stHdrOO4Ocol(){siColId= 13 , szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 214, lEndPos = 222, lMaxLen = 8},
  new stHdrOO4Ocol(){siColId= 14 , szName = "AuditId", siType = 2, lPrec = 10, lBegPos = 224, lEndPos = 232, lMaxLen = 8}
      };
      List<stHdrOO4Oindex> tmpIdxList = new List<stHdrOO4Oindex>();
      tmpIdxList.Add(new stHdrOO4Oindex(){ szTableName= "NEEDREQ", siIdxId = 1, szName = "NEEDREQ_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId= new short[] {1  } });
      // lKeyLen is the key column's lMaxLen plus 2. Provider's 11 gives 13, just as the primary
      // key's 8 gives 10.
      tmpIdxList.Add(new stHdrOO4Oindex(){ szTableName= "NEEDREQ", siIdxId = 2, szName = "NEEDREQ_PROVIDER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId= new short[] {2  } });
      NEEDREQ_idx = tmpIdxList;
      // lRecSize 234 is the last column's lEndPos 232 plus 2. siNumCol and siNumIdx repeat the
      // list sizes, so adding a column or index means raising them as well.
      NEEDREQ_tab = new stHdrOO4Otbl() { szTableName = "NEEDREQ", siNumCol = 14, lRecSize = 234, lBufSize = 290, pColumn = NEEDREQ_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = NEEDREQ_idx };
    }
  }
}
