/*
 * The constructor builds the SITEM table definition: six columns laid out two positions apart, a
 * unique primary index on Scheme plus Grade, and a header referencing both lists. GetTableDefn
 * returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class SITEM
    {
        public List<stHdrOO4Ocol> SITEM_col { get; set; }

        public List<stHdrOO4Oindex> SITEM_idx { get; set; }

        public stHdrOO4Otbl SITEM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SITEM_tab;
        }

        public SITEM()
        {
  // Each lEndPos is lBegPos plus lMaxLen; for Grade, 9 + 6 = 15, and Description starts at 17.
  SITEM_col = new List<stHdrOO4Ocol>{
new stHdrOO4Ocol{ siColId = 1, szName = "Scheme", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
new stHdrOO4Ocol{ siColId = 2, szName = "Grade", siType = 96, lPrec = 5, lBegPos = 9, lEndPos = 15, lMaxLen = 6},
new stHdrOO4Ocol{ siColId = 3, szName = "Description", siType = 96, lPrec = 30, lBegPos = 17, lEndPos = 48, lMaxLen = 31},
new stHdrOO4Ocol{ siColId = 4, szName = "RequireComment", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
new stHdrOO4Ocol{ siColId = 5, szName = "OrderIdx", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8},
new stHdrOO4Ocol{ siColId = 6, szName = "RequiredLineComment", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8} };

 SITEM_idx = new List<stHdrOO4Oindex>();
 // lKeyLen 17 is Scheme (7 + 2) plus Grade (6 + 2). siColIdxId holds the siColId values 1 and 2.
 SITEM_idx.Add(new stHdrOO4Oindex{ szTableName = "SITEM", siIdxId = 1, szName = "SITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 17, siColIdxId = new short[] { 1, 2 } });

 // lRecSize 80 is RequiredLineComment's lEndPos 78 plus 2. siNumCol 6 matches the length of
 // SITEM_col.
 SITEM_tab = new stHdrOO4Otbl{ szTableName = "SITEM", siNumCol = 6, lRecSize = 80, lBufSize = 98, pColumn = SITEM_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = SITEM_idx };

        }
    }
}
