/*
 * Defines the layout of the EF_STATUS table as fixed metadata built on construction: six columns,
 * an Audit index and a single-column primary key on Id, all wrapped in the table descriptor that
 * GetTableDefn returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_STATUS
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> EF_STATUS_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> EF_STATUS_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl EF_STATUS_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EF_STATUS_tab;
        }
        public EF_STATUS()
        {
            // State and ReadOnly have lPrec 5 and Audit has lPrec 10, yet all three siType 2
            // columns get lMaxLen 8, so only lMaxLen drives the offsets (2041 + 8 = 2049).
            EF_STATUS_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 1,szName = "Id",siType = 96,lPrec = 32,lBegPos = 0,lEndPos = 33,lMaxLen = 33},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 2,szName = "Name",siType = 1,lPrec = 1000,lBegPos = 35,lEndPos = 1036,lMaxLen = 1001},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 3,szName = "Description",siType = 1,lPrec = 1000,lBegPos = 1038,lEndPos = 2039,lMaxLen = 1001},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 4,szName = "State",siType = 2,lPrec = 5,lBegPos = 2041,lEndPos = 2049,lMaxLen = 8},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 5,szName = "ReadOnly",siType = 2,lPrec = 5,lBegPos = 2051,lEndPos = 2059,lMaxLen = 8},
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 6,szName = "Audit",siType = 2,lPrec = 10,lBegPos = 2061,lEndPos = 2069,lMaxLen = 8}
            };
            List<dbCheckShared.stHdrOO4Oindex> indexList = new List<dbCheckShared.stHdrOO4Oindex>();
            indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{szTableName = "EF_STATUS",siIdxId = 1,szName = "EF_STATUS_AUDITKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[]{6}});
            // lKeyLen 35 is Id's lMaxLen 33 plus the same two-byte gap used between columns.
            indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{szTableName = "EF_STATUS",siIdxId = 2,szName = "EF_STATUS_PK",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 35,siColIdxId = new short[]{1}});
            EF_STATUS_idx = indexList;
            // siPrimaryIdx 1 is the zero-based position of EF_STATUS_PK, and lRecSize 2071 is
            // Audit's lEndPos 2069 plus 2.
            EF_STATUS_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl{szTableName = "EF_STATUS",siNumCol = 6,lRecSize = 2071,lBufSize = 2090,pColumn = EF_STATUS_col,siNumIdx = 2,siPrimaryIdx = 1,pIndex = EF_STATUS_idx};
        }
    }
}
