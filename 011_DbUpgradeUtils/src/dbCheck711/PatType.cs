/*
 * Defines a five-column table keyed on its first column. The constructor sets a column list, a
 * one-entry primary index list and a header from literals, and GetTableDefn returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PATTYPE
    {
        public List<stHdrOO4Ocol> PATTYPE_col { get; set; }
        public List<stHdrOO4Oindex> PATTYPE_idx { get; set; }
        public stHdrOO4Otbl PATTYPE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() => this.PATTYPE_tab;

        public PATTYPE()
        {
          // PatType and Description take lPrec + 1 bytes, 7 and 31. The three type 2 flags take 8
          // bytes each, and every column starts two bytes after the previous one ends.
          this.PATTYPE_col = new List<stHdrOO4Ocol>()
          {
            new () { siColId = 1, szName = "PatType", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
            new () { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
            new () { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
            new () { siColId = 4, szName = "StartChkRequired", siType = 2 , lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
            new () { siColId = 5, szName = "RecallTypeLimit", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 }
          };
          List<stHdrOO4Oindex> index = new List<stHdrOO4Oindex>();
          // lKeyLen 9 is PatType's 7 bytes plus 2.
          index.Add(new stHdrOO4Oindex()
          {
            szTableName = "PATTYPE",
            siIdxId = 1,
            szName = "PATTYPE_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 1,
            lKeyLen = 9L,
            siColIdxId = new short[1] { 1 }
          });
          this.PATTYPE_idx = index;
          // lRecSize 72 is the last lEndPos, 70, plus 2.
          this.PATTYPE_tab = new stHdrOO4Otbl()
          {
            szTableName = "PATTYPE",
            siNumCol = 5,
            lRecSize = 72L,
            lBufSize = 90L,
            pColumn = this.PATTYPE_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = this.PATTYPE_idx
          };
        }
    }
}
