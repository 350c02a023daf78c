/*
 * Builds a fixed OBJLISTH definition with eight columns, two indexes, and the table record
 * GetTableDefn returns. Its columns are those of OBJLIST with an extra ObjListH column in front,
 * so each later offset is 10 higher than in OBJLIST.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class OBJLISTH {
        public List<stHdrOO4Ocol> OBJLISTH_col { get; set; }
        public List<stHdrOO4Oindex> OBJLISTH_idx { get; set; }
        public stHdrOO4Otbl OBJLISTH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn ()
        {
            return OBJLISTH_tab;
        }
        public OBJLISTH ()
        {
OBJLISTH_col = new List<stHdrOO4Ocol>{
new stHdrOO4Ocol{siColId = 1,szName = "ObjListH",siType = 2,lPrec = 10,lBegPos = 0,lEndPos=8,lMaxLen=8},
new stHdrOO4Ocol{siColId = 2,szName = "ObjList",siType = 2,lPrec = 10,lBegPos = 10,lEndPos=18,lMaxLen=8},
new stHdrOO4Ocol{siColId = 3,szName = "Patient",siType = 2,lPrec = 10,lBegPos = 20,lEndPos=28,lMaxLen=8},
new stHdrOO4Ocol{siColId = 4,szName = "Complaint",siType = 2,lPrec = 10,lBegPos = 30,lEndPos=38,lMaxLen=8},
new stHdrOO4Ocol{siColId = 5,szName = "Description",siType = 1,lPrec = 4000,lBegPos = 40,lEndPos=4041,lMaxLen=4001},
new stHdrOO4Ocol{siColId = 6,szName = "Status",siType = 96,lPrec = 6,lBegPos = 4043,lEndPos=4050,lMaxLen=7},
new stHdrOO4Ocol{siColId = 7,szName = "Deleted",siType = 2,lPrec = 5,lBegPos = 4052,lEndPos=4060,lMaxLen=8},
new stHdrOO4Ocol{siColId = 8,szName = "Audit",siType = 2,lPrec = 10,lBegPos = 4062,lEndPos=4070,lMaxLen=8},
};
List<stHdrOO4Oindex> OBJLISTH_idxL = new List<stHdrOO4Oindex>();
OBJLISTH_idxL.Add(new stHdrOO4Oindex{szTableName = "OBJLISTH",siIdxId = 1,szName = "OBJLISTH_OBJLISTKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[]{2}});
// This is the only index with siPrimary set, and it is added second, which gives siPrimaryIdx = 1
// in the table record.
OBJLISTH_idxL.Add(new stHdrOO4Oindex{szTableName = "OBJLISTH",siIdxId = 2,szName = "OBJLISTH_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[]{1}});
OBJLISTH_idx = OBJLISTH_idxL;
// lRecSize 4072 is Audit's lEndPos 4070 plus 2.
OBJLISTH_tab = new stHdrOO4Otbl{szTableName = "OBJLISTH",siNumCol = 8,lRecSize = 4072,lBufSize = 4106,pColumn = OBJLISTH_col,siNumIdx = 2,siPrimaryIdx = 1,pIndex = OBJLISTH_idx};
        }
    }
}
