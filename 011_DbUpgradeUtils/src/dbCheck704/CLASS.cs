/*
 * Builds the fixed description of the CLASS record: five columns, one unique primary index on the
 * Class column and a header sharing both lists, which GetTableDefn returns. The lists are created
 * ahead of the header so its pColumn and pIndex reference them.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class CLASS
    {
        public List<stHdrOO4Ocol> CLASS_col {get;set;}
        public List<stHdrOO4Oindex> CLASS_idx {get;set;}
        public stHdrOO4Otbl CLASS_tab {get;set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLASS_tab;
        }
        

        public CLASS()
        {
            // Class takes 16 bytes (0 to 16) and Name 64 bytes (18 to 82), with a two-byte gap
            // before each following column; BkgColor ends at 112, giving lRecSize 114.
            this.CLASS_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol(){siColId = 1, szName = "Class", siType = 96, lPrec = 15, lBegPos = 0, lEndPos = 16, lMaxLen = 16},
new stHdrOO4Ocol(){siColId = 2, szName = "Name", siType = 96, lPrec = 63, lBegPos = 18, lEndPos = 82, lMaxLen = 64},
new stHdrOO4Ocol(){siColId = 3, szName = "Rank", siType = 2, lPrec = 10, lBegPos = 84, lEndPos = 92, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 4, szName = "Module", siType = 2, lPrec = 5, lBegPos = 94, lEndPos = 102, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 5, szName = "BkgColor", siType = 2, lPrec = 10, lBegPos = 104, lEndPos = 112, lMaxLen = 8}
            };
            
            List<stHdrOO4Oindex> erspSchema_stHdrOO4Oindex1 = new List<stHdrOO4Oindex>();
            // lKeyLen 18 is the lMaxLen of Class, 16, plus 2, the same per-column addition seen in
            // the other key lengths.
            erspSchema_stHdrOO4Oindex1.Add(new stHdrOO4Oindex() {szTableName = "CLASS", siIdxId = 1, szName = "CLASS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 18, siColIdxId = new short[]{1} });
            this.CLASS_idx = erspSchema_stHdrOO4Oindex1;
            this.CLASS_tab = new stHdrOO4Otbl() {szTableName = "CLASS", siNumCol = 5, lRecSize = 114, lBufSize = 130, pColumn = this.CLASS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.CLASS_idx};
        }
    }
}
