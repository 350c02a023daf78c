/*
 * Builds a fixed description of the EHRCAT table: six columns laid out in an 83-byte record, two
 * index records, and a table record that points at both lists. The constructor fills the column
 * and index lists before the table record, because that record reads them.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
  public class EHRCAT
  {
    public List<stHdrOO4Ocol> EHRCAT_col { get; set; }
    public List<stHdrOO4Oindex> EHRCAT_idx { get; set; }
    public stHdrOO4Otbl EHRCAT_tab { get; set; }
    /// <summary>
    /// Returns the record built in the constructor; nothing in this class rebuilds it after
    /// construction.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn() {return EHRCAT_tab;}
    public EHRCAT()
    {
      // Each column starts two bytes after the previous one ends, so Category begins at 40 after
      // Index ends at 38; its 31-byte length is lPrec 30 plus one.
      this.EHRCAT_col = new List<stHdrOO4Ocol>(new stHdrOO4Ocol[] {
        new stHdrOO4Ocol {siColId = 1, szName = @"EHRCat", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 2, szName = @"EHROpts", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 3, szName = @"Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 4, szName = @"Index", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
        new stHdrOO4Ocol {siColId = 5, szName = @"Category", siType = 1, lPrec = 30, lBegPos = 40, lEndPos = 71, lMaxLen = 31},
        new stHdrOO4Ocol {siColId = 6, szName = @"OpenMode", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8},
      });
      this.EHRCAT_idx = new List<stHdrOO4Oindex>(new stHdrOO4Oindex[] {
        new stHdrOO4Oindex {szTableName = @"EHRCAT", siIdxId = 1, szName = @"EHRCAT_EHROPTSKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{2}},
        new stHdrOO4Oindex {szTableName = @"EHRCAT", siIdxId = 2, szName = @"EHRCAT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1}},
      });
      // siPrimaryIdx 1 is the zero-based position of EHRCAT_PRIMARY in the index list, not its
      // siIdxId of 2; lRecSize 83 is OpenMode's end, 81, plus two.
      this.EHRCAT_tab = new stHdrOO4Otbl { szTableName = @"EHRCAT", siNumCol = 6, lRecSize = 83, lBufSize = 106, pColumn = EHRCAT_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = EHRCAT_idx };
    }
  }
}
