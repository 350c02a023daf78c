/*
 * Builds a fixed in-memory description of the PROSTS table: six columns keyed by Code, one primary
 * index, and a header that refers to both lists. The columns and indexes are assigned before the
 * header so that it receives them, and GetTableDefn returns the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
  public class PROSTS
  {
    public List<stHdrOO4Ocol> PROSTS_col { get; set; }
    public List<stHdrOO4Oindex> PROSTS_idx { get; set; }
    public stHdrOO4Otbl PROSTS_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn() { return PROSTS_tab; }

    public PROSTS ()
    {
      PROSTS_col = new List<stHdrOO4Ocol> {
        new stHdrOO4Ocol { siColId = 1, szName = @"Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
        new stHdrOO4Ocol { siColId = 2, szName = @"Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
        new stHdrOO4Ocol { siColId = 3, szName = @"Show", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 4, szName = @"Resolved", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 5, szName = @"Inactive", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 6, szName = @"Default", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8 }
      };

      // Keys on column 1, Code. lKeyLen 9 is Code's lMaxLen of 7 plus 2.
      PROSTS_idx = new List<stHdrOO4Oindex> {
        new stHdrOO4Oindex { szTableName = @"PROSTS", siIdxId = 1, szName = @"PROSTS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[]{ 1 } }
      };

      // lRecSize 82 is the lEndPos of Default, 80, plus 2. siNumCol 6 must match the column list.
      PROSTS_tab = new stHdrOO4Otbl { szTableName = @"PROSTS", siNumCol = 6, lRecSize = 82, lBufSize = 106, pColumn = PROSTS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PROSTS_idx };
    }
  }
}
