/*
 * Describes the EF_WORKFLOW table: five columns laid out back to back, an audit index and a
 * primary key on Id. All of it is assembled in the constructor into the header returned by
 * GetTableDefn.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class EF_WORKFLOW
    {
        public List<stHdrOO4Ocol>  EF_WORKFLOW_col { get; set; }
        public List<stHdrOO4Oindex>  EF_WORKFLOW_idx { get; set; }
        public stHdrOO4Otbl  EF_WORKFLOW_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return EF_WORKFLOW_tab; }
        public EF_WORKFLOW()
        {
            // Default and Audit are both type 2 with lMaxLen 8, although their lPrec differ (5 and
            // 10). lMaxLen, not lPrec, sets their width in the layout.
            EF_WORKFLOW_col = new List<stHdrOO4Ocol> 
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33 }, 
                new stHdrOO4Ocol { siColId = 2, szName = "Name", siType = 1, lPrec = 1000, lBegPos = 35, lEndPos = 1036, lMaxLen = 1001 }, 
                new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 1000, lBegPos = 1038, lEndPos = 2039, lMaxLen = 1001 }, 
                new stHdrOO4Ocol { siColId = 4, szName = "Default", siType = 2, lPrec = 5, lBegPos = 2041, lEndPos = 2049, lMaxLen = 8 }, 
                new stHdrOO4Ocol { siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 2051, lEndPos = 2059, lMaxLen = 8 }, 
            };
            // The primary key on Id has lKeyLen 35, which is 33 + 2. The audit key on siColId 5
            // has lKeyLen 10, which is 8 + 2.
            EF_WORKFLOW_idx = new List<stHdrOO4Oindex> 
            {
                new stHdrOO4Oindex { szTableName ="EF_WORKFLOW"  , siIdxId=1 , szName ="EF_WORKFLOW_AUDITKEY"  , siPrimary=0 , siUnique=0 , siFldsInKey=1 , lKeyLen=10 , siColIdxId= new Int16[] {5,}},
                new stHdrOO4Oindex { szTableName ="EF_WORKFLOW"  , siIdxId=2 , szName ="EF_WORKFLOW_PK"  , siPrimary=1 , siUnique=1 , siFldsInKey=1 , lKeyLen=35 , siColIdxId= new Int16[] {1,}},
            };
            // lRecSize 2061 is Audit's lEndPos 2059 plus 2. siPrimaryIdx 1 selects EF_WORKFLOW_PK,
            // the second entry.
            EF_WORKFLOW_tab = new stHdrOO4Otbl {szTableName="EF_WORKFLOW" , siNumCol=5 , lRecSize=2061 , lBufSize=2074 , pColumn= EF_WORKFLOW_col , siNumIdx=2 , siPrimaryIdx=1 , pIndex= EF_WORKFLOW_idx };
        }
    }
}
