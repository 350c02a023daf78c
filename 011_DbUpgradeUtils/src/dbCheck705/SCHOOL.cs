/*
 * The constructor builds the SCHOOL table definition: two columns, a unique primary index on
 * School, and a header linking both lists. GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class SCHOOL
    {
        public List<stHdrOO4Ocol> SCHOOL_col { get; set; }

        public List<stHdrOO4Oindex> SCHOOL_idx { get; set; }

        public stHdrOO4Otbl SCHOOL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SCHOOL_tab;
        }

        public SCHOOL()
        {
  SCHOOL_col = new List<stHdrOO4Ocol>{
new stHdrOO4Ocol{ siColId = 1, szName = "School", siType = 1, lPrec = 25, lBegPos = 0, lEndPos = 26, lMaxLen = 26},
new stHdrOO4Ocol{ siColId = 2, szName = "Health", siType = 96, lPrec = 20, lBegPos = 28, lEndPos = 49, lMaxLen = 21} };

 SCHOOL_idx = new List<stHdrOO4Oindex>();
 // lKeyLen 28 is School's lMaxLen 26 plus 2, the same two-position gap that separates the columns.
 SCHOOL_idx.Add(new stHdrOO4Oindex{ szTableName = "SCHOOL", siIdxId = 1, szName = "SCHOOL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 28, siColIdxId = new short[] { 1 } });

 // lRecSize 51 is Health's lEndPos 49 plus 2.
 SCHOOL_tab = new stHdrOO4Otbl{ szTableName = "SCHOOL", siNumCol = 2, lRecSize = 51, lBufSize = 54, pColumn = SCHOOL_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = SCHOOL_idx };

        }
    }
}
