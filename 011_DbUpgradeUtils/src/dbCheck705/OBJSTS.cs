/*
 * Builds a fixed OBJSTS definition with six columns and one index, and wraps them in the table
 * record that GetTableDefn returns. Offsets, counts and sizes are literals that have to agree with
 * the lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class OBJSTS {
        public List<stHdrOO4Ocol> OBJSTS_col { get; set; }
        public List<stHdrOO4Oindex> OBJSTS_idx { get; set; }
        public stHdrOO4Otbl OBJSTS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn ()
        {
            return OBJSTS_tab;
        }
        public OBJSTS ()
        {
OBJSTS_col = new List<stHdrOO4Ocol>{
new stHdrOO4Ocol{siColId = 1,szName = "Code",siType = 96,lPrec = 6,lBegPos = 0,lEndPos=7,lMaxLen=7},
new stHdrOO4Ocol{siColId = 2,szName = "Description",siType = 1,lPrec = 30,lBegPos = 9,lEndPos=40,lMaxLen=31},
new stHdrOO4Ocol{siColId = 3,szName = "Show",siType = 2,lPrec = 5,lBegPos = 42,lEndPos=50,lMaxLen=8},
new stHdrOO4Ocol{siColId = 4,szName = "Resolved",siType = 2,lPrec = 5,lBegPos = 52,lEndPos=60,lMaxLen=8},
new stHdrOO4Ocol{siColId = 5,szName = "Inactive",siType = 2,lPrec = 5,lBegPos = 62,lEndPos=70,lMaxLen=8},
new stHdrOO4Ocol{siColId = 6,szName = "Default",siType = 2,lPrec = 5,lBegPos = 72,lEndPos=80,lMaxLen=8},
};
List<stHdrOO4Oindex> OBJSTS_idxL = new List<stHdrOO4Oindex>();
// lKeyLen here is 9 for a single key column whose lMaxLen is 7, so key lengths can't be taken from
// lMaxLen.
OBJSTS_idxL.Add(new stHdrOO4Oindex{szTableName = "OBJSTS",siIdxId = 1,szName = "OBJSTS_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 9,siColIdxId = new short[]{1}});
OBJSTS_idx = OBJSTS_idxL;
// lRecSize 82 is Default's lEndPos 80 plus 2.
OBJSTS_tab = new stHdrOO4Otbl{szTableName = "OBJSTS",siNumCol = 6,lRecSize = 82,lBufSize = 106,pColumn = OBJSTS_col,siNumIdx = 1,siPrimaryIdx = 0,pIndex = OBJSTS_idx};
        }
    }
}
