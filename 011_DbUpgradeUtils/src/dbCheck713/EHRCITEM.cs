/*
 * Describes the EHRCITEM table as eight columns in a 133-byte record, with a non-unique index on
 * EHRCat and a unique primary index on EHRCItem. The constructor builds the column and index lists
 * first, then the table record that refers to them, and GetTableDefn returns that record.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
  public class EHRCITEM
  {
    public List<stHdrOO4Ocol> EHRCITEM_col { get; set; }
    public List<stHdrOO4Oindex> EHRCITEM_idx { get; set; }
    public stHdrOO4Otbl EHRCITEM_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn() {return EHRCITEM_tab;}
    public EHRCITEM()
    {
      // Offsets step by lMaxLen plus a two-byte gap; the siType 2 columns each take 8 bytes
      // whether lPrec is 5 or 10, while Description and Code take lPrec plus one, 61 and 8.
      this.EHRCITEM_col = new List<stHdrOO4Ocol>(new stHdrOO4Ocol[] {
        new stHdrOO4Ocol {siColId = 1, szName = @"EHRCItem", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 2, szName = @"EHRCat", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 3, szName = @"IsHeading", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 4, szName = @"Parent", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 5, szName = @"Index", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 6, szName = @"Description", siType = 1, lPrec = 60, lBegPos = 50, lEndPos = 111, lMaxLen = 61},
        new stHdrOO4Ocol {siColId = 7, szName = @"Code", siType = 96, lPrec = 7, lBegPos = 113, lEndPos = 121, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 8, szName = @"Type", siType = 2, lPrec = 5, lBegPos = 123, lEndPos = 131, lMaxLen = 8},
      });
      // siColIdxId holds one-based siColId values, so {2} keys on EHRCat and {1} on EHRCItem.
      this.EHRCITEM_idx = new List<stHdrOO4Oindex>(new stHdrOO4Oindex[] {
        new stHdrOO4Oindex {szTableName = @"EHRCITEM", siIdxId = 1, szName = @"EHRCITEM_EHRCATKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{2}},
        new stHdrOO4Oindex {szTableName = @"EHRCITEM", siIdxId = 2, szName = @"EHRCITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1}},
      });
      // siPrimaryIdx 1 points at the second list entry, EHRCITEM_PRIMARY; lRecSize 133 is Type's
      // end, 131, plus two.
      this.EHRCITEM_tab = new stHdrOO4Otbl { szTableName = @"EHRCITEM", siNumCol = 8, lRecSize = 133, lBufSize = 162, pColumn = EHRCITEM_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = EHRCITEM_idx };
    }
  }
}
