/*
 * Supplies a fixed EF_STATUSTRANSITION table definition: seven columns, five indexes and a
 * descriptor combining them, all built once in the constructor. Three of the non-primary indexes
 * cover the WorkflowId, FromStatusId and ToStatusId columns, and an Audit index covers column 6.
 * GetTableDefn returns the descriptor without further work.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_STATUSTRANSITION
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> EF_STATUSTRANSITION_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> EF_STATUSTRANSITION_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl EF_STATUSTRANSITION_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EF_STATUSTRANSITION_tab;
        }
        /// <summary>
        /// Order matters: columns first, then indexes, then the table descriptor, which is given
        /// both finished lists and their counts.
        /// </summary>
        public EF_STATUSTRANSITION()
        {
            // Four 33-byte id columns come first (Id 0 to 33, WorkflowId 35 to 68, and so on),
            // then three siType 2 columns of 8 bytes each with the same two-byte gap.
            EF_STATUSTRANSITION_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 1,szName = "Id",siType = 96,lPrec = 32,lBegPos = 0,lEndPos = 33,lMaxLen = 33},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 2,szName = "WorkflowId",siType = 96,lPrec = 32,lBegPos = 35,lEndPos = 68,lMaxLen = 33},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 3,szName = "FromStatusId",siType = 96,lPrec = 32,lBegPos = 70,lEndPos = 103,lMaxLen = 33},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 4,szName = "ToStatusId",siType = 96,lPrec = 32,lBegPos = 105,lEndPos = 138,lMaxLen = 33},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 5,szName = "CheckRequirements",siType = 2,lPrec = 5,lBegPos = 140,lEndPos = 148,lMaxLen = 8},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 6,szName = "Audit",siType = 2,lPrec = 10,lBegPos = 150,lEndPos = 158,lMaxLen = 8},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 7,szName = "ApprovalChangesStatus",siType = 2,lPrec = 5,lBegPos = 160,lEndPos = 168,lMaxLen = 8}
            };
            List<dbCheckShared.stHdrOO4Oindex> indexList = new List<dbCheckShared.stHdrOO4Oindex>();
            indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{szTableName = "EF_STATUSTRANSITION",siIdxId = 1,szName = "EF_STATUSTRANSITION_AUDITKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[]{6}});
            // FSKEY indexes column 3, FromStatusId; its lKeyLen 35 is lMaxLen 33 + 2.
            indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{szTableName = "EF_STATUSTRANSITION",siIdxId = 2,szName = "EF_STATUSTRANSITION_FSKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 35,siColIdxId = new short[]{3}});
            // As the third entry, this primary key is what siPrimaryIdx 2 below refers to.
            indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{szTableName = "EF_STATUSTRANSITION",siIdxId = 3,szName = "EF_STATUSTRANSITION_PK",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 35,siColIdxId = new short[]{1}});
            indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{szTableName = "EF_STATUSTRANSITION",siIdxId = 4,szName = "EF_STATUSTRANSITION_TSKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 35,siColIdxId = new short[]{4}});
            indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{szTableName = "EF_STATUSTRANSITION",siIdxId = 5,szName = "EF_STATUSTRANSITION_WFKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 35,siColIdxId = new short[]{2}});
            EF_STATUSTRANSITION_idx = indexList;
            // lRecSize 170 is ApprovalChangesStatus's lEndPos 168 plus 2, and lBufSize 194 is a
            // literal 24 higher. siNumCol 7 and siNumIdx 5 repeat the list lengths, so they need
            // changing whenever entries are added.
            EF_STATUSTRANSITION_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl{szTableName = "EF_STATUSTRANSITION",siNumCol = 7,lRecSize = 170,lBufSize = 194,pColumn = EF_STATUSTRANSITION_col,siNumIdx = 5,siPrimaryIdx = 2,pIndex = EF_STATUSTRANSITION_idx};
        }
    }
}
