/*
 * Defines the EF_WORKFLOWSTATUS table as data: six short columns and four indexes. Three of the
 * indexes sit on the type 96 columns. The constructor builds the column list first, then the index
 * list, then the header that refers to both, and GetTableDefn returns that header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class EF_WORKFLOWSTATUS
    {
        public List<stHdrOO4Ocol>  EF_WORKFLOWSTATUS_col { get; set; }
        public List<stHdrOO4Oindex>  EF_WORKFLOWSTATUS_idx { get; set; }
        public stHdrOO4Otbl  EF_WORKFLOWSTATUS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return EF_WORKFLOWSTATUS_tab; }
        public EF_WORKFLOWSTATUS()
        {
            // Id, WorkflowId and StatusId are each 33 long, at 0-33, 35-68 and 70-103. The type 2
            // columns follow at 105, 115 and 125, 8 bytes each.
            EF_WORKFLOWSTATUS_col = new List<stHdrOO4Ocol> 
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33 }, 
                new stHdrOO4Ocol { siColId = 2, szName = "WorkflowId", siType = 96, lPrec = 32, lBegPos = 35, lEndPos = 68, lMaxLen = 33 }, 
                new stHdrOO4Ocol { siColId = 3, szName = "StatusId", siType = 96, lPrec = 32, lBegPos = 70, lEndPos = 103, lMaxLen = 33 }, 
                new stHdrOO4Ocol { siColId = 4, szName = "InitialStatus", siType = 2, lPrec = 5, lBegPos = 105, lEndPos = 113, lMaxLen = 8 }, 
                new stHdrOO4Ocol { siColId = 5, szName = "DisplayOrder", siType = 2, lPrec = 5, lBegPos = 115, lEndPos = 123, lMaxLen = 8 }, 
                new stHdrOO4Ocol { siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 125, lEndPos = 133, lMaxLen = 8 }, 
            };
            // The four indexes are listed in name order. SKEY covers StatusId (siColId 3) and
            // WFKEY covers WorkflowId (siColId 2), each with lKeyLen 35, and only the PK is
            // unique.
            EF_WORKFLOWSTATUS_idx = new List<stHdrOO4Oindex> 
            {
                new stHdrOO4Oindex { szTableName ="EF_WORKFLOWSTATUS"  , siIdxId=1 , szName ="EF_WORKFLOWSTATUS_AUDITKEY"  , siPrimary=0 , siUnique=0 , siFldsInKey=1 , lKeyLen=10 , siColIdxId= new Int16[] {6,}},
                new stHdrOO4Oindex { szTableName ="EF_WORKFLOWSTATUS"  , siIdxId=2 , szName ="EF_WORKFLOWSTATUS_PK"  , siPrimary=1 , siUnique=1 , siFldsInKey=1 , lKeyLen=35 , siColIdxId= new Int16[] {1,}},
                new stHdrOO4Oindex { szTableName ="EF_WORKFLOWSTATUS"  , siIdxId=3 , szName ="EF_WORKFLOWSTATUS_SKEY"  , siPrimary=0 , siUnique=0 , siFldsInKey=1 , lKeyLen=35 , siColIdxId= new Int16[] {3,}},
                new stHdrOO4Oindex { szTableName ="EF_WORKFLOWSTATUS"  , siIdxId=4 , szName ="EF_WORKFLOWSTATUS_WFKEY"  , siPrimary=0 , siUnique=0 , siFldsInKey=1 , lKeyLen=35 , siColIdxId= new Int16[] {2,}},
            };
            // siPrimaryIdx 1 is EF_WORKFLOWSTATUS_PK's position in the list. siNumIdx 4 must match
            // the four entries, and lRecSize 135 is 133 + 2.
            EF_WORKFLOWSTATUS_tab = new stHdrOO4Otbl {szTableName="EF_WORKFLOWSTATUS" , siNumCol=6 , lRecSize=135 , lBufSize=154 , pColumn= EF_WORKFLOWSTATUS_col , siNumIdx=4 , siPrimaryIdx=1 , pIndex= EF_WORKFLOWSTATUS_idx };
        }
    }
}
