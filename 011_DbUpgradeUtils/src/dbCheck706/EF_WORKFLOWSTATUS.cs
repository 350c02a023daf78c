using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_WORKFLOWSTATUS
    {
        public List<stHdrOO4Ocol> EF_WORKFLOWSTATUS_col { get; set; }
        public List<stHdrOO4Oindex> EF_WORKFLOWSTATUS_idx { get; set; }
        public stHdrOO4Otbl EF_WORKFLOWSTATUS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the descriptor built at the end of the constructor.
            return this.EF_WORKFLOWSTATUS_tab;
        }

        public EF_WORKFLOWSTATUS()
        {
            EF_WORKFLOWSTATUS_col = new List<stHdrOO4Ocol>(new stHdrOO4Ocol[] {
  new stHdrOO4Ocol(){
    // The three Id-shaped columns sit back to back at 0, 35 and 70, each 33 bytes long with a
    // two-byte gap, so the 8-byte InitialStatus starts at 103 + 2 = 105.
    siColId = 1,
    szName = "Id",
    siType = 96,
    lPrec = 32,
    lBegPos = 0,
    lEndPos = 33,
    lMaxLen = 33
  },
  new stHdrOO4Ocol(){
    siColId = 2,
    szName = "WorkflowId",
    siType = 96,
    lPrec = 32,
    lBegPos = 35,
    lEndPos = 68,
    lMaxLen = 33
  },
  new stHdrOO4Ocol(){
    siColId = 3,
    szName = "StatusId",
    siType = 96,
    lPrec = 32,
    lBegPos = 70,
    lEndPos = 103,
    lMaxLen = 33
  },
  new stHdrOO4Ocol(){
    siColId = 4,
    szName = "InitialStatus",
    siType = 2,
    lPrec = 5,
    lBegPos = 105,
    lEndPos = 113,
    lMaxLen = 8
  },
  new stHdrOO4Ocol(){
    siColId = 5,
    szName = "DisplayOrder",
    siType = 2,
    lPrec = 5,
    lBegPos = 115,
    lEndPos = 123,
    lMaxLen = 8
  },
  new stHdrOO4Ocol(){
    siColId = 6,
    szName = "Audit",
    siType = 2,
    lPrec = 10,
    lBegPos = 125,
    lEndPos = 133,
    lMaxLen = 8
  }
}
);
            // Four entries in name order: AUDITKEY on column 6, PK on 1, SKEY on 3 and WFKEY on 2;
            // every key over a 33-byte column has lKeyLen 35.
            EF_WORKFLOWSTATUS_idx = new List<stHdrOO4Oindex>(new stHdrOO4Oindex[] {
  new stHdrOO4Oindex(){
    szTableName = "EF_WORKFLOWSTATUS",
    siIdxId = 1,
    szName = "EF_WORKFLOWSTATUS_AUDITKEY",
    siPrimary = 0,
    siUnique = 0,
    siFldsInKey = 1,
    lKeyLen = 10,
    siColIdxId = new short []{6}
  },
  new stHdrOO4Oindex(){
    szTableName = "EF_WORKFLOWSTATUS",
    siIdxId = 2,
    szName = "EF_WORKFLOWSTATUS_PK",
    siPrimary = 1,
    siUnique = 1,
    siFldsInKey = 1,
    lKeyLen = 35,
    siColIdxId = new short []{1}
  },
  new stHdrOO4Oindex(){
    szTableName = "EF_WORKFLOWSTATUS",
    siIdxId = 3,
    szName = "EF_WORKFLOWSTATUS_SKEY",
    siPrimary = 0,
    siUnique = 0,
    siFldsInKey = 1,
    lKeyLen = 35,
    siColIdxId = new short []{3}
  },
  new stHdrOO4Oindex(){
    szTableName = "EF_WORKFLOWSTATUS",
    siIdxId = 4,
    szName = "EF_WORKFLOWSTATUS_WFKEY",
    siPrimary = 0,
    siUnique = 0,
    siFldsInKey = 1,
    lKeyLen = 35,
    siColIdxId = new short []{2}
  }
}
);
            // siNumIdx is 4 to match the four entries above, and siPrimaryIdx 1 picks
            // EF_WORKFLOWSTATUS_PK, the second; lRecSize is 133 + 2 = 135.
            EF_WORKFLOWSTATUS_tab = new stHdrOO4Otbl(){
    szTableName = "EF_WORKFLOWSTATUS",
    siNumCol = 6,
    lRecSize = 135,
    lBufSize = 154,
    pColumn = EF_WORKFLOWSTATUS_col,
    siNumIdx = 4,
    siPrimaryIdx = 1,
    pIndex = EF_WORKFLOWSTATUS_idx
};
        }
    }

}
