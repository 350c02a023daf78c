using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {
  /// <summary>
  /// History copy of PROVNOTE. Its own id comes first and ProvNote second, so every shared column
  /// sits 10 bytes later than in PROVNOTE. For example, Note starts at 33 here and at 23 there.
  /// </summary>
  public class PROVNOTH {
    public List<stHdrOO4Ocol> PROVNOTH_col { get; set; } 
    public List<stHdrOO4Oindex> PROVNOTH_idx { get; set; } 
    public stHdrOO4Otbl PROVNOTH_tab { get; set; }

    /// <summary>
    /// Returns the table object built in the constructor. It shares its column and index lists with
    /// the public properties.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn() { return PROVNOTH_tab; }

    public PROVNOTH() {
      PROVNOTH_col = new List<stHdrOO4Ocol>() {
//  Column Name         Column Type    Prec  Start Pos  End Pos   Bufsize
new stHdrOO4Ocol(){siColId= 1, szName= "ProvNotH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new stHdrOO4Ocol(){siColId= 2, szName= "ProvNote", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
new stHdrOO4Ocol(){siColId= 3, szName= "Provider", siType = 96, lPrec = 10, lBegPos = 20, lEndPos = 31, lMaxLen = 11},
new stHdrOO4Ocol(){siColId= 4, szName= "Note", siType = 1, lPrec = 255, lBegPos = 33, lEndPos = 289, lMaxLen = 256},
new stHdrOO4Ocol(){siColId= 5, szName= "StartDate", siType = 12, lPrec = 1, lBegPos = 291, lEndPos = 299, lMaxLen = 8},
new stHdrOO4Ocol(){siColId= 6, szName= "EndDate", siType = 12, lPrec = 1, lBegPos = 301, lEndPos = 309, lMaxLen = 8},
new stHdrOO4Ocol(){siColId= 7, szName= "Order", siType = 2, lPrec = 5, lBegPos = 311, lEndPos = 319, lMaxLen = 8},
new stHdrOO4Ocol(){siColId= 8, szName= "Deleted", siType = 2, lPrec = 5, lBegPos = 321, lEndPos = 329, lMaxLen = 8},
new stHdrOO4Ocol(){siColId= 9, szName= "Audit", siType = 2, lPrec = 10, lBegPos = 331, lEndPos = 339, lMaxLen = 8}
      };

      var idx = new List<stHdrOO4Oindex>();
      // The primary key is on column id 1, the history id ProvNotH, not on ProvNote. That means
      // several history rows may carry the same ProvNote.
      idx.Add(new stHdrOO4Oindex { szTableName= "PROVNOTH", siIdxId= 1, szName= "PROVNOTH_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new[] { (short)1 } });
      PROVNOTH_idx = idx;

      // lRecSize = 339 + 2 = 341, the Audit end plus two. This is 10 more than PROVNOTE's 331
      // because of the extra 8-byte column and its 2-byte gap.
      PROVNOTH_tab = new stHdrOO4Otbl(){
        szTableName   = "PROVNOTH",             // Name of the table referenced by the index
        siNumCol      = 9,                      // Total Number of columns the table object has
        lRecSize      = 341,                    // File record size
        lBufSize      = 378,                    // Size of the memory buffer holding the record
        pColumn       = PROVNOTH_col,           // Address of the Column Detail structures
        siNumIdx      = 1,                      // Number of indexes on the table
        siPrimaryIdx  = 0,                      // Primary Key index
        pIndex        = PROVNOTH_idx,           // address of the Index Detail structures
      };
    }

  }
}
