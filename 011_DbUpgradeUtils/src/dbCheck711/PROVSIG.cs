using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {
  /// <summary>
  /// Stored layout of PROVSIG, keyed directly on Provider rather than a numeric id. Offsets follow
  /// the same rule: each column begins two bytes after the previous end.
  /// </summary>
  public class PROVSIG {
    public List<stHdrOO4Ocol> PROVSIG_col { get; set; } 
    public List<stHdrOO4Oindex> PROVSIG_idx { get; set; } 
    public stHdrOO4Otbl PROVSIG_tab { get; set; }

    /// <summary>
    /// Returns the table object built in the constructor. It shares its column and index lists with
    /// the public properties.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn() { return PROVSIG_tab; }

    public PROVSIG() {
      PROVSIG_col = new List<stHdrOO4Ocol>() {
//  Column Name         Column Type    Prec  Start Pos  End Pos   Bufsize
new stHdrOO4Ocol(){siColId= 1, szName= "Provider", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11},
new stHdrOO4Ocol(){siColId= 2, szName= "SIGNATURE", siType = 113, lPrec = 1, lBegPos = 13, lEndPos = 497, lMaxLen = 484},
new stHdrOO4Ocol(){siColId= 3, szName= "Date", siType = 12, lPrec = 1, lBegPos = 499, lEndPos = 507, lMaxLen = 8},
new stHdrOO4Ocol(){siColId= 4, szName= "User", siType = 2, lPrec = 10, lBegPos = 509, lEndPos = 517, lMaxLen = 8},
new stHdrOO4Ocol(){siColId= 5, szName= "StationId", siType = 2, lPrec = 10, lBegPos = 519, lEndPos = 527, lMaxLen = 8}
      };

      var idx = new List<stHdrOO4Oindex>();
      // A text-like key part takes its lMaxLen plus two. Provider has lMaxLen 11, giving lKeyLen
      // 13, unlike the 10 used for numeric keys.
      idx.Add(new stHdrOO4Oindex { szTableName= "PROVSIG", siIdxId= 1, szName= "PROVSIG_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 13, siColIdxId= new[] { (short)1 } });
      PROVSIG_idx = idx;

      // lRecSize = 527 + 2 = 529. The 484-byte SIGNATURE column accounts for most of the record.
      PROVSIG_tab = new stHdrOO4Otbl(){
        szTableName   = "PROVSIG",              // Name of the table referenced by the index
        siNumCol      = 5,                      // Total Number of columns the table object has
        lRecSize      = 529,                    // File record size
        lBufSize      = 546,                    // Size of the memory buffer holding the record
        pColumn       = PROVSIG_col,            // Address of the Column Detail structures
        siNumIdx      = 1,                      // Number of indexes on the table
        siPrimaryIdx  = 0,                      // Primary Key index
        pIndex        = PROVSIG_idx,            // address of the Index Detail structures
      };
    }

  }
}
