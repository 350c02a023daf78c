using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {
  /// <summary>
  /// Stored layout of the PROVNOTE table. Each column starts two bytes after the previous one ends,
  /// and lMaxLen always equals lEndPos minus lBegPos. Moving or resizing one column shifts every
  /// later offset and lRecSize.
  /// </summary>
  public class PROVNOTE {
    public List<stHdrOO4Ocol> PROVNOTE_col       { get; set; }
    public List<stHdrOO4Oindex> PROVNOTE_idx     { get; set; }
    public stHdrOO4Otbl PROVNOTE_tab             { get; set; }

    /// <summary>
    /// Returns the table object built in the constructor. Its pColumn and pIndex share the same
    /// lists as the public properties, so edits to those lists show through here.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn() { return PROVNOTE_tab; }

    public PROVNOTE() {
      PROVNOTE_col = new List<stHdrOO4Ocol>() {
//  Column Name         Column Type    Prec  Start Pos  End Pos   Bufsize
new stHdrOO4Ocol(){siColId= 1, szName= "ProvNote", siType = 2, lPrec = 10, lBegPos = 0,  lEndPos = 8,  lMaxLen = 8},
new stHdrOO4Ocol(){siColId= 2, szName= "Provider", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11},
new stHdrOO4Ocol(){siColId= 3, szName= "Note", siType = 1, lPrec = 255, lBegPos = 23, lEndPos = 279, lMaxLen = 256},
new stHdrOO4Ocol(){siColId= 4, szName= "StartDate", siType = 12, lPrec = 1, lBegPos = 281, lEndPos = 289, lMaxLen = 8},
new stHdrOO4Ocol(){siColId= 5, szName= "EndDate", siType = 12, lPrec = 1, lBegPos = 291, lEndPos = 299, lMaxLen = 8},
new stHdrOO4Ocol(){siColId= 6, szName= "Order", siType = 2, lPrec = 5, lBegPos = 301, lEndPos = 309, lMaxLen = 8},
new stHdrOO4Ocol(){siColId= 7, szName= "Deleted", siType = 2, lPrec = 5, lBegPos = 311, lEndPos = 319, lMaxLen = 8},
new stHdrOO4Ocol(){siColId= 8, szName= "Audit", siType = 2, lPrec = 10, lBegPos = 321, lEndPos = 329, lMaxLen = 8}
      };

      var idx = new List<stHdrOO4Oindex>();
      // siColIdxId holds 1-based column ids, so 1 is ProvNote. A numeric key part takes 10 bytes,
      // which gives lKeyLen 10.
      idx.Add(new stHdrOO4Oindex { szTableName= "PROVNOTE", siIdxId= 1, szName= "PROVNOTE_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new[] { (short)1 } });
      PROVNOTE_idx = idx;

      // lRecSize is the last column's end plus two: 329 + 2 = 331. siNumCol and siNumIdx must
      // match the counts in the two lists.
      PROVNOTE_tab = new stHdrOO4Otbl(){
        szTableName   = "PROVNOTE",             // Name of the table referenced by the index
        siNumCol      = 8,                      // Total Number of columns the table object has
        lRecSize      = 331,                    // File record size
        lBufSize      = 362,                    // Size of the memory buffer holding the record
        pColumn       = PROVNOTE_col,           // Address of the Column Detail structures
        siNumIdx      = 1,                      // Number of indexes on the table
        siPrimaryIdx  = 0,                      // Primary Key index
        pIndex        = PROVNOTE_idx,           // address of the Index Detail structures
      };
    }

  }
}
