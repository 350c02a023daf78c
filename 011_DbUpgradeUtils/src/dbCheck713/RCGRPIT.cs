/*
 * Holds the layout of a two-column table whose RcGroup and RecallType columns have the same type
 * and width as the like-named key columns of RCGROUP and RCTYPE, and builds the header for
 * GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class RCGRPIT
    {

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> RCGRPIT_col { get; set; } = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=1, szName="RcGroup", siType=2, lPrec=10, lBegPos=0L, lEndPos=8L, lMaxLen=8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=2, szName="RecallType", siType=96, lPrec=6, lBegPos=10L, lEndPos=17L, lMaxLen=7 },
            };
        /// <summary>
        /// siColIdxId {2} puts the unique primary key on RecallType alone, not on RcGroup. lKeyLen
        /// 9 is RecallType's lMaxLen of 7 plus 2.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> RCGRPIT_idx { get; set; } = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
        {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{ szTableName="RCGRPIT", siIdxId=1, szName="RCGRPIT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[] {2}  },
        };

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl RCGRPIT_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return RCGRPIT_tab;
        }
        public RCGRPIT()
        {
            // lRecSize 19 is RecallType's lEndPos of 17 plus 2.
            RCGRPIT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "RCGRPIT", siNumCol = 2, lRecSize = 19L, lBufSize = 22L, pColumn = RCGRPIT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = RCGRPIT_idx };
        }
    }
}
