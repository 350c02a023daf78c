using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {
  /// <summary>
  /// History copy of PROVSIG. It adds ProvSigH and HistoryType in front, so each shared column sits
  /// 20 bytes later. For example, SIGNATURE starts at 33 here and at 13 in PROVSIG.
  /// </summary>
  public class PROVSIGH {
    public List<stHdrOO4Ocol> PROVSIGH_col { get; set; } 
    public List<stHdrOO4Oindex> PROVSIGH_idx { get; set; } 
    public stHdrOO4Otbl PROVSIGH_tab { get; set; }

    /// <summary>
    /// Returns the table object built in the constructor. It shares its column and index lists with
    /// the public properties.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn() { return PROVSIGH_tab; }

    public PROVSIGH() {
      PROVSIGH_col = new List<stHdrOO4Ocol>() {
//  Column Name         Column Type    Prec  Start Pos  End Pos   Bufsize
new stHdrOO4Ocol(){siColId= 1, szName= "ProvSigH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new stHdrOO4Ocol(){siColId= 2, szName= "HistoryType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
new stHdrOO4Ocol(){siColId= 3, szName= "Provider", siType = 96, lPrec = 10, lBegPos = 20, lEndPos = 31, lMaxLen = 11},
new stHdrOO4Ocol(){siColId= 4, szName= "SIGNATURE", siType = 113, lPrec = 1, lBegPos = 33, lEndPos = 517, lMaxLen = 484},
new stHdrOO4Ocol(){siColId= 5, szName= "Date", siType = 12, lPrec = 1, lBegPos = 519, lEndPos = 527, lMaxLen = 8},
new stHdrOO4Ocol(){siColId= 6, szName= "User", siType = 2, lPrec = 10, lBegPos = 529, lEndPos = 537, lMaxLen = 8},
new stHdrOO4Ocol(){siColId= 7, szName= "StationId", siType = 2, lPrec = 10, lBegPos = 539, lEndPos = 547, lMaxLen = 8}
      };

      var idx = new List<stHdrOO4Oindex>();
      idx.Add(new stHdrOO4Oindex { szTableName= "PROVSIGH", siIdxId= 1, szName= "PROVSIGH_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new[] { (short)1 } });
      // Non-unique, because one provider can have many history rows. Column id 3 is Provider, so
      // its key length is 11 + 2 = 13.
      idx.Add(new stHdrOO4Oindex { szTableName= "PROVSIGH", siIdxId= 2, szName= "PROVSIGH_PROVIDERKEY", siPrimary= 0, siUnique= 0, siFldsInKey= 1, lKeyLen= 13, siColIdxId= new[] { (short)3 } });
      PROVSIGH_idx = idx;

      // siNumIdx must equal the two entries above. siPrimaryIdx 0 is a zero-based position in the
      // index list, pointing at PROVSIGH_PRIMARY.
      PROVSIGH_tab = new stHdrOO4Otbl(){
        szTableName   = "PROVSIGH",             // Name of the table referenced by the index
        siNumCol      = 7,                      // Total Number of columns the table object has
        lRecSize      = 549,                    // File record size
        lBufSize      = 578,                    // Size of the memory buffer holding the record
        pColumn       = PROVSIGH_col,           // Address of the Column Detail structures
        siNumIdx      = 2,                      // Number of indexes on the table
        siPrimaryIdx  = 0,                      // Primary Key index
        pIndex        = PROVSIGH_idx,           // address of the Index Detail structures
      };
    }

  }
}
