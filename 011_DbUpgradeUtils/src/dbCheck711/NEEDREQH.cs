/*
 * Builds the NEEDREQH table description: fifteen column entries, two indexes and a header that
 * GetTableDefn returns. The columns follow NEEDREQ's, but with an eight-byte NeedReq column placed
 * second, which pushes each later offset ten bytes further than in NEEDREQ. The header is assigned
 * last, after both lists exist.
 */
using DbUpgradeUtils.dbCheckShared ;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711 {
  public class NEEDREQH {
    public List<stHdrOO4Ocol> NEEDREQH_col {get; set;} 
    public List<stHdrOO4Oindex> NEEDREQH_idx {get; set;} 
    public stHdrOO4Otbl NEEDREQH_tab { get; set;}

    public stHdrOO4Otbl GetTableDefn() { return NEEDREQH_tab ; }
    public NEEDREQH() {
      // Provider starts at 20 here against 10 in NEEDREQ. The inserted NeedReq column spans 10 to
      // 18, and with the two-byte gap that shifts every later column by 10.
      NEEDREQH_col = new List<stHdrOO4Ocol>{
  new stHdrOO4Ocol(){siColId= 1 , szName = "NeedReqH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
  new stHdrOO4Ocol(){siColId= 2 , szName = "NeedReq", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
  new stHdrOO4Ocol(){siColId= 3 , szName = "Provider", siType = 96, lPrec = 10, lBegPos = 20, lEndPos = 31, lMaxLen = 11},
  new stHdrOO4Ocol(){siColId= 4 , szName = "Date", siType = 12, lPrec = 1, lBegPos = 33, lEndPos = 41, lMaxLen = 8},
  new stHdrOO4Ocol(){siColId= 5 , szName = "Time", siType = 2, lPrec = 10, lBegPos = 43, lEndPos = 51, lMaxLen = 8},
  new stHdrOO4Ocol(){siColId= 6 , szName = "Type", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8},
  new stHdrOO4Ocol(){siColId= 7 , szName = "NeedCode", siType = 96, lPrec = 6, lBegPos = 63, lEndPos = 70, lMaxLen = 7},
  new stHdrOO4Ocol(){siColId= 8 , szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 72, lEndPos = 80, lMaxLen = 8},
  new stHdrOO4Ocol(){siColId= 9 , szName = "PatType", siType = 96, lPrec = 6, lBegPos = 82, lEndPos = 89, lMaxLen = 7},
  new stHdrOO4Ocol(){siColId= 10 , szName = "Note", siType = 1, lPrec = 100, lBegPos = 91, lEndPos = 192, lMaxLen = 101},
  new stHdrOO4Ocol(){siColId= 11 , szName = "Assigned", siType = 2, lPrec = 5, lBegPos = 194, lEndPos = 202, lMaxLen = 8},
  new stHdrOO4Ocol(){siColId= 12 , szName = "AssignedDate", siType = 12, lPrec = 1, lBegPos = 204, lEndPos = 212, lMaxLen = 8},
  new stHdrOO4Ocol(){siColId= 13 , szName = "PtProdId", siType = 2, lPrec = 10, lBegPos = 214, lEndPos = 222, lMaxLen = 8},
  new stHdrOO4Ocol(){siColId= 14 , szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 224, lEndPos = 232, lMaxLen = 8},
  new stHdrOO4Ocol(){siColId= 15 , szName = "AuditId", siType = 2, lPrec = 10, lBegPos = 234, lEndPos = 242, lMaxLen = 8}
      };
      List<stHdrOO4Oindex> tmpIdxList = new List<stHdrOO4Oindex>();
      // This non-unique index keys on siColId 2, the NeedReq column. Its lKeyLen 10 is lMaxLen 8
      // plus 2.
      tmpIdxList.Add(new stHdrOO4Oindex(){ szTableName= "NEEDREQH", siIdxId = 1, szName = "NEEDREQH_NEEDREQ", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId= new short[] {2  } });
      tmpIdxList.Add(new stHdrOO4Oindex(){ szTableName= "NEEDREQH", siIdxId = 2, szName = "NEEDREQH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId= new short[] {1  } });
      NEEDREQH_idx = tmpIdxList;
      // siPrimaryIdx is 1 because the primary index is the second entry in the list (siIdxId 2),
      // so it gives a zero-based list position. Swapping the two Add calls would require changing
      // it. lRecSize 244 is the last lEndPos 242 plus 2.
      NEEDREQH_tab = new stHdrOO4Otbl() { szTableName = "NEEDREQH", siNumCol = 15, lRecSize = 244, lBufSize = 306, pColumn = NEEDREQH_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = NEEDREQH_idx };
    }
  }
}
