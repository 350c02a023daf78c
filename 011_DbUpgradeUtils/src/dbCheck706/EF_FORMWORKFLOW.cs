/*
 * Lays out the EF_FORMWORKFLOW table as constant metadata: four columns, four indexes, and a table
 * entry created after both lists so it can carry them. The entry also holds the column and index
 * counts and the record size. GetTableDefn returns it.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_FORMWORKFLOW
    {
        public List<stHdrOO4Ocol> EF_FORMWORKFLOW_col { get; set; }
        public List<stHdrOO4Oindex> EF_FORMWORKFLOW_idx { get; set; }
        public stHdrOO4Otbl EF_FORMWORKFLOW_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return (EF_FORMWORKFLOW_tab);
        }
        public EF_FORMWORKFLOW()
        {
            // The three 33-byte identifier columns sit back to back with two-byte gaps: 0, 35 and
            // 70. WorkflowId ends at 103, and the 8-byte Audit column fills 105 to 113.
            EF_FORMWORKFLOW_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33 , lMaxLen = 33},
                new stHdrOO4Ocol{siColId = 2, szName = "FormId", siType = 96, lPrec = 32, lBegPos = 35, lEndPos = 68 , lMaxLen = 33},
                new stHdrOO4Ocol{siColId = 3, szName = "WorkflowId", siType = 96, lPrec = 32, lBegPos = 70, lEndPos = 103 , lMaxLen = 33},
                new stHdrOO4Ocol{siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 105, lEndPos = 113 , lMaxLen = 8}
            };
            // The three keys on 33-byte columns each get lKeyLen 35, and the Audit key gets 10,
            // which is lMaxLen plus 2 in both cases. WFKEY indexes WorkflowId through siColId 3.
            EF_FORMWORKFLOW_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{szTableName = "EF_FORMWORKFLOW", siIdxId = 1, szName = "EF_FORMWORKFLOW_AUDITKEY", siPrimary = 0, siUnique = 0,  siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{4} },
                new stHdrOO4Oindex{szTableName = "EF_FORMWORKFLOW", siIdxId = 2, szName = "EF_FORMWORKFLOW_FKEY", siPrimary = 0, siUnique = 0,  siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{2} },
                new stHdrOO4Oindex{szTableName = "EF_FORMWORKFLOW", siIdxId = 3, szName = "EF_FORMWORKFLOW_PK", siPrimary = 1, siUnique = 1,  siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{1} },
                new stHdrOO4Oindex{szTableName = "EF_FORMWORKFLOW", siIdxId = 4, szName = "EF_FORMWORKFLOW_WFKEY", siPrimary = 0, siUnique = 0,  siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{3} }
            };

            // siPrimaryIdx 2 is EF_FORMWORKFLOW_PK's zero-based place, even though WFKEY follows
            // it. lRecSize 115 is 113 + 2.
            EF_FORMWORKFLOW_tab = new stHdrOO4Otbl
            {
                szTableName = "EF_FORMWORKFLOW", siNumCol = 4, lRecSize = 115, lBufSize = 122,
                pColumn = EF_FORMWORKFLOW_col,
                siNumIdx = 4, siPrimaryIdx = 2,
                pIndex = EF_FORMWORKFLOW_idx
            };
        }
    }
}
