/*
 * Describes the seven-column EHRDITEM table, 124 bytes per record, keyed only by a unique primary
 * index on EHRDItem. The constructor fills the column list, then the index list, then the table
 * record that references both, which GetTableDefn hands back unchanged.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
  public class EHRDITEM
  {
    public List<stHdrOO4Ocol> EHRDITEM_col { get; set; }
    public List<stHdrOO4Oindex> EHRDITEM_idx { get; set; }
    public stHdrOO4Otbl EHRDITEM_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn() {return EHRDITEM_tab;}
    public EHRDITEM()
    {
      // DiagCode's lMaxLen of 9 is lPrec 8 plus one, the same rule Description follows with 60 and
      // 61, so DiagCode ends at 122 rather than 121.
      this.EHRDITEM_col = new List<stHdrOO4Ocol>(new stHdrOO4Ocol[] {
        new stHdrOO4Ocol {siColId = 1, szName = @"EHRDItem", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 2, szName = @"EHRDCat", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 3, szName = @"IsHeading", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 4, szName = @"Parent", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 5, szName = @"Index", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 6, szName = @"Description", siType = 1, lPrec = 60, lBegPos = 50, lEndPos = 111, lMaxLen = 61},
        new stHdrOO4Ocol {siColId = 7, szName = @"DiagCode", siType = 96, lPrec = 8, lBegPos = 113, lEndPos = 122, lMaxLen = 9},
      });
      this.EHRDITEM_idx = new List<stHdrOO4Oindex>(new stHdrOO4Oindex[] {
        new stHdrOO4Oindex {szTableName = @"EHRDITEM", siIdxId = 1, szName = @"EHRDITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1}},
      });
      // lRecSize 124 is DiagCode's end plus two; adding a column means moving this value, siNumCol
      // and the new column's lBegPos together.
      this.EHRDITEM_tab = new stHdrOO4Otbl { szTableName = @"EHRDITEM", siNumCol = 7, lRecSize = 124, lBufSize = 150, pColumn = EHRDITEM_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = EHRDITEM_idx };
    }
  }
}
