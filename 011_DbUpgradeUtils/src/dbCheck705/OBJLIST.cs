/*
 * Builds a fixed OBJLIST definition of seven columns and two indexes, and stores both lists in the
 * table record that GetTableDefn returns. Offsets and sizes are hand-written literals that depend
 * on each other, so a change to one column moves every later value.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class OBJLIST {
        public List<stHdrOO4Ocol> OBJLIST_col { get; set; }
        public List<stHdrOO4Oindex> OBJLIST_idx { get; set; }
        public stHdrOO4Otbl OBJLIST_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn ()
        {
            return OBJLIST_tab;
        }
        public OBJLIST ()
        {
OBJLIST_col = new List<stHdrOO4Ocol>{
new stHdrOO4Ocol{siColId = 1,szName = "ObjList",siType = 2,lPrec = 10,lBegPos = 0,lEndPos=8,lMaxLen=8},
new stHdrOO4Ocol{siColId = 2,szName = "Patient",siType = 2,lPrec = 10,lBegPos = 10,lEndPos=18,lMaxLen=8},
new stHdrOO4Ocol{siColId = 3,szName = "Complaint",siType = 2,lPrec = 10,lBegPos = 20,lEndPos=28,lMaxLen=8},
new stHdrOO4Ocol{siColId = 4,szName = "Description",siType = 1,lPrec = 4000,lBegPos = 30,lEndPos=4031,lMaxLen=4001},
new stHdrOO4Ocol{siColId = 5,szName = "Status",siType = 96,lPrec = 6,lBegPos = 4033,lEndPos=4040,lMaxLen=7},
new stHdrOO4Ocol{siColId = 6,szName = "Deleted",siType = 2,lPrec = 5,lBegPos = 4042,lEndPos=4050,lMaxLen=8},
new stHdrOO4Ocol{siColId = 7,szName = "Audit",siType = 2,lPrec = 10,lBegPos = 4052,lEndPos=4060,lMaxLen=8},
};
List<stHdrOO4Oindex> OBJLIST_idxL = new List<stHdrOO4Oindex>();
OBJLIST_idxL.Add(new stHdrOO4Oindex{szTableName = "OBJLIST",siIdxId = 1,szName = "OBJLIST_PATIENTKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[]{2}});
// The primary index is added second, so its zero-based position is 1, and siPrimaryIdx below must
// stay 1 unless the Add order changes.
OBJLIST_idxL.Add(new stHdrOO4Oindex{szTableName = "OBJLIST",siIdxId = 2,szName = "OBJLIST_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[]{1}});
OBJLIST_idx = OBJLIST_idxL;
// lRecSize 4062 is Audit's lEndPos 4060 plus 2, and siNumCol 7 and siNumIdx 2 equal the two list
// counts.
OBJLIST_tab = new stHdrOO4Otbl{szTableName = "OBJLIST",siNumCol = 7,lRecSize = 4062,lBufSize = 4090,pColumn = OBJLIST_col,siNumIdx = 2,siPrimaryIdx = 1,pIndex = OBJLIST_idx};
        }
    }
}
