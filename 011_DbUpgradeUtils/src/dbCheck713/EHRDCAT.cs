/*
 * Describes the five-column EHRDCAT table with a 73-byte record and a single unique primary index
 * on EHRDCat. The column and index lists are built first because the table record assigned last
 * reads both; GetTableDefn returns that record.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
  public class EHRDCAT
  {
    public List<stHdrOO4Ocol> EHRDCAT_col { get; set; }
    public List<stHdrOO4Oindex> EHRDCAT_idx { get; set; }
    public stHdrOO4Otbl EHRDCAT_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn() {return EHRDCAT_tab;}
    public EHRDCAT()
    {
      // Category is the only text column, 31 bytes for lPrec 30, starting at 30, two bytes past
      // Index's end; OpenMode then starts at 63.
      this.EHRDCAT_col = new List<stHdrOO4Ocol>(new stHdrOO4Ocol[] {
        new stHdrOO4Ocol {siColId = 1, szName = @"EHRDCat", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 2, szName = @"EHROpts", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 3, szName = @"Index", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 4, szName = @"Category", siType = 1, lPrec = 30, lBegPos = 30, lEndPos = 61, lMaxLen = 31},
        new stHdrOO4Ocol {siColId = 5, szName = @"OpenMode", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8},
      });
      this.EHRDCAT_idx = new List<stHdrOO4Oindex>(new stHdrOO4Oindex[] {
        new stHdrOO4Oindex {szTableName = @"EHRDCAT", siIdxId = 1, szName = @"EHRDCAT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1}},
      });
      // siNumCol and siNumIdx repeat the list counts, 5 and 1, and must change along with the
      // lists.
      this.EHRDCAT_tab = new stHdrOO4Otbl { szTableName = @"EHRDCAT", siNumCol = 5, lRecSize = 73, lBufSize = 90, pColumn = EHRDCAT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = EHRDCAT_idx };
    }
  }
}
