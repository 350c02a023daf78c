/*
 * Builds, in its constructor, a fixed description of the NEEDLINK table: five column entries, one
 * unique primary index and a table header that takes both lists along with their counts.
 * GetTableDefn returns that header, so callers reach the columns and index through it.
 */
using DbUpgradeUtils.dbCheckShared ;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711 {
  public class NEEDLINK {
    public List<stHdrOO4Ocol> NEEDLINK_col {get; set;} 
    public List<stHdrOO4Oindex> NEEDLINK_idx {get; set;} 
    public stHdrOO4Otbl NEEDLINK_tab { get; set;}

    public stHdrOO4Otbl GetTableDefn() { return NEEDLINK_tab ; }
    public NEEDLINK() {
      // Each column ends at lBegPos + lMaxLen and the next starts two bytes later. For example,
      // NeedCode runs from 10 to 10 + 7 = 17, so From begins at 19.
      NEEDLINK_col = new List<stHdrOO4Ocol>{
  new stHdrOO4Ocol(){siColId= 1 , szName = "NeedLink", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
  new stHdrOO4Ocol(){siColId= 2 , szName = "NeedCode", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7},
  new stHdrOO4Ocol(){siColId= 3 , szName = "From", siType = 96, lPrec = 7, lBegPos = 19, lEndPos = 27, lMaxLen = 8},
  new stHdrOO4Ocol(){siColId= 4 , szName = "To", siType = 96, lPrec = 7, lBegPos = 29, lEndPos = 37, lMaxLen = 8},
  new stHdrOO4Ocol(){siColId= 5 , szName = "MinCount", siType = 2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8}
      };
      List<stHdrOO4Oindex> tmpIdxList = new List<stHdrOO4Oindex>();
      tmpIdxList.Add(new stHdrOO4Oindex(){ szTableName= "NEEDLINK", siIdxId = 1, szName = "NEEDLINK_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId= new short[] {1  } });
      NEEDLINK_idx = tmpIdxList;
      // The header is built last because it takes both lists; built earlier, pColumn and pIndex
      // would get null. lRecSize 49 is the last lEndPos 47 plus 2.
      NEEDLINK_tab = new stHdrOO4Otbl() { szTableName = "NEEDLINK", siNumCol = 5, lRecSize = 49, lBufSize = 58, pColumn = NEEDLINK_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = NEEDLINK_idx };
    }
  }
}
