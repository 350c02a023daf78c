/*
 * Describes the three-column EHRCOLOR table, whose only index is a unique primary key over EHROpts
 * and Index; the constructor builds both lists before the table record that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
  public class EHRCOLOR
  {
    public List<stHdrOO4Ocol> EHRCOLOR_col { get; set; }
    public List<stHdrOO4Oindex> EHRCOLOR_idx { get; set; }
    public stHdrOO4Otbl EHRCOLOR_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn() {return EHRCOLOR_tab;}
    public EHRCOLOR()
    {
      this.EHRCOLOR_col = new List<stHdrOO4Ocol>(new stHdrOO4Ocol[] {
        new stHdrOO4Ocol {siColId = 1, szName = @"EHROpts", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 2, szName = @"Index", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 3, szName = @"Color", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
      });
      // lKeyLen 20 is not the sum of the key columns' lPrec, 10 and 5; the indexes shown all use
      // ten per key field.
      this.EHRCOLOR_idx = new List<stHdrOO4Oindex>(new stHdrOO4Oindex[] {
        new stHdrOO4Oindex {szTableName = @"EHRCOLOR", siIdxId = 1, szName = @"EHRCOLOR_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{1, 2}},
      });
      // siPrimaryIdx 0 is the position of the single index; lRecSize 30 is Color's end, 28, plus
      // two.
      this.EHRCOLOR_tab = new stHdrOO4Otbl { szTableName = @"EHRCOLOR", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = EHRCOLOR_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = EHRCOLOR_idx };
    }
  }
}
