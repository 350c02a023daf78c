/*
 * Builds the NETWORK table description: eight column entries, one unique primary index on the
 * Network column, and a header that takes both lists and their counts. GetTableDefn returns that
 * header.
 */
using DbUpgradeUtils.dbCheckShared ;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711 {
  public class NETWORK {
    public List<stHdrOO4Ocol> NETWORK_col {get; set;} 
    public List<stHdrOO4Oindex> NETWORK_idx {get; set;} 
    public stHdrOO4Otbl NETWORK_tab { get; set;}

    public stHdrOO4Otbl GetTableDefn() { return NETWORK_tab ; }
    public NETWORK() {
      // Every column here except TransmitSW has lMaxLen = lPrec + 1. For example, Prefix has lPrec
      // 12, lMaxLen 13, and spans 52 to 65. Each next column starts at lEndPos + 2.
      NETWORK_col = new List<stHdrOO4Ocol>{
  new stHdrOO4Ocol(){siColId= 1 , szName = "Network", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
  new stHdrOO4Ocol(){siColId= 2 , szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31},
  new stHdrOO4Ocol(){siColId= 3 , szName = "TransmitSW", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8},
  new stHdrOO4Ocol(){siColId= 4 , szName = "Prefix", siType = 1, lPrec = 12, lBegPos = 52, lEndPos = 65, lMaxLen = 13},
  new stHdrOO4Ocol(){siColId= 5 , szName = "SoftwareId", siType = 96, lPrec = 3, lBegPos = 67, lEndPos = 71, lMaxLen = 4},
  new stHdrOO4Ocol(){siColId= 6 , szName = "OfficeId", siType = 96, lPrec = 4, lBegPos = 73, lEndPos = 78, lMaxLen = 5},
  new stHdrOO4Ocol(){siColId= 7 , szName = "Area", siType = 96, lPrec = 4, lBegPos = 80, lEndPos = 85, lMaxLen = 5},
  new stHdrOO4Ocol(){siColId= 8 , szName = "Telephone", siType = 96, lPrec = 8, lBegPos = 87, lEndPos = 96, lMaxLen = 9}
      };
      List<stHdrOO4Oindex> tmpIdxList = new List<stHdrOO4Oindex>();
      // lKeyLen 9 is Network's lMaxLen 7 plus 2.
      tmpIdxList.Add(new stHdrOO4Oindex(){ szTableName= "NETWORK", siIdxId = 1, szName = "NETWORK_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId= new short[] {1  } });
      NETWORK_idx = tmpIdxList;
      // lRecSize 98 is the last lEndPos 96 plus 2, and siNumCol 8 matches the list.
      NETWORK_tab = new stHdrOO4Otbl() { szTableName = "NETWORK", siNumCol = 8, lRecSize = 98, lBufSize = 110, pColumn = NETWORK_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = NETWORK_idx };
    }
  }
}
