using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_WORKFLOW
    {
        public List<stHdrOO4Ocol> EF_WORKFLOW_col { get; set; }
        public List<stHdrOO4Oindex> EF_WORKFLOW_idx { get; set; }
        public stHdrOO4Otbl EF_WORKFLOW_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the table descriptor whose pColumn and pIndex are the EF_WORKFLOW_col and
            // EF_WORKFLOW_idx lists.
            return this.EF_WORKFLOW_tab;
        }

        public EF_WORKFLOW()
        {
            EF_WORKFLOW_col = new List<stHdrOO4Ocol>(new stHdrOO4Ocol[] {
  new stHdrOO4Ocol(){
    // Text columns reserve lPrec + 1 bytes (1000 + 1 = 1001), so Name spans 35 to 1036 and
    // Description starts two bytes later at 1038.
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
    szName = "Name",
    siType = 1,
    lPrec = 1000,
    lBegPos = 35,
    lEndPos = 1036,
    lMaxLen = 1001
  },
  new stHdrOO4Ocol(){
    siColId = 3,
    szName = "Description",
    siType = 1,
    lPrec = 1000,
    lBegPos = 1038,
    lEndPos = 2039,
    lMaxLen = 1001
  },
  new stHdrOO4Ocol(){
    siColId = 4,
    szName = "Default",
    siType = 2,
    lPrec = 5,
    lBegPos = 2041,
    lEndPos = 2049,
    lMaxLen = 8
  },
  new stHdrOO4Ocol(){
    siColId = 5,
    szName = "Audit",
    siType = 2,
    lPrec = 10,
    lBegPos = 2051,
    lEndPos = 2059,
    lMaxLen = 8
  }
}
);
            // Both indexes are single-column; each lKeyLen is that column's lMaxLen plus two,
            // giving 10 for Audit and 35 for Id.
            EF_WORKFLOW_idx = new List<stHdrOO4Oindex>(new stHdrOO4Oindex[] {
  new stHdrOO4Oindex(){
    szTableName = "EF_WORKFLOW",
    siIdxId = 1,
    szName = "EF_WORKFLOW_AUDITKEY",
    siPrimary = 0,
    siUnique = 0,
    siFldsInKey = 1,
    lKeyLen = 10,
    siColIdxId = new short []{5}
  },
  new stHdrOO4Oindex(){
    szTableName = "EF_WORKFLOW",
    siIdxId = 2,
    szName = "EF_WORKFLOW_PK",
    siPrimary = 1,
    siUnique = 1,
    siFldsInKey = 1,
    lKeyLen = 35,
    siColIdxId = new short []{1}
  }
}
);
            // Assigned after both lists exist; with five columns the record ends at 2059 + 2 =
            // 2061.
            EF_WORKFLOW_tab = new stHdrOO4Otbl(){
    szTableName = "EF_WORKFLOW",
    siNumCol = 5,
    lRecSize = 2061,
    lBufSize = 2074,
    pColumn = EF_WORKFLOW_col,
    siNumIdx = 2,
    siPrimaryIdx = 1,
    pIndex = EF_WORKFLOW_idx
};
        }
    }

}
