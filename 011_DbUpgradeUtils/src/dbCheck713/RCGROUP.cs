/*
 * Holds the fixed-width layout of a three-column table keyed on a numeric first column, and builds
 * the table header in the constructor that GetTableDefn returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class RCGROUP
    {

        /// <summary>
        /// RcGroup is siType 2 with lPrec 10 but occupies 8 bytes, while Name takes lPrec + 1 = 51
        /// bytes, from 10 to 61.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> RCGROUP_col { get; set; } = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=1, szName="RcGroup", siType=2, lPrec=10, lBegPos=0L, lEndPos=8L, lMaxLen=8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=2, szName="Name", siType=1, lPrec=50, lBegPos=10L, lEndPos=61L, lMaxLen=51 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=3, szName="Days", siType=2, lPrec=5, lBegPos=63L, lEndPos=71L, lMaxLen=8 },
            };
        /// <summary>
        /// The primary key is on RcGroup, so lKeyLen 10 follows that column's lPrec rather than its
        /// 8-byte lMaxLen.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> RCGROUP_idx { get; set; } = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
        {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{ szTableName="RCGROUP", siIdxId=1, szName="RCGROUP_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[] {1}  },
        };

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl RCGROUP_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return RCGROUP_tab;
        }
        public RCGROUP()
        {
            // lRecSize 73 is Days' lEndPos of 71 plus 2. siPrimaryIdx 0 points at the only entry
            // in RCGROUP_idx.
            RCGROUP_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "RCGROUP", siNumCol = 3, lRecSize = 73L, lBufSize = 82L, pColumn = RCGROUP_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = RCGROUP_idx };
        }
    }
}
