/*
 * Holds the fixed-width layout of a three-column table keyed on a long text column, and builds the
 * table header in the constructor that GetTableDefn returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class REFASSIGN_OVERRIDE
    {

        /// <summary>
        /// ReferralType (siType 1, lPrec 255) fills 256 bytes from 0 to 256. AssignedUser starts at
        /// 258 and AssignedUGroup at 268, each two bytes after the previous column ends.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> REFASSIGN_OVERRIDE_col { get; set; } = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=1, szName="ReferralType", siType=1, lPrec=255, lBegPos=0L, lEndPos=256L, lMaxLen=256 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=2, szName="AssignedUser", siType=2, lPrec=10, lBegPos=258L, lEndPos=266L, lMaxLen=8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=3, szName="AssignedUGroup", siType=96, lPrec=6, lBegPos=268L, lEndPos=275L, lMaxLen=7 },
            };
        /// <summary>
        /// The primary key is the text column ReferralType, and lKeyLen 258 is its lMaxLen of 256
        /// plus 2.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> REFASSIGN_OVERRIDE_idx { get; set; } = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
        {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{ szTableName="REFASSIGN_OVERRIDE", siIdxId=1, szName="REFASSIGN_OVERRIDE_PK", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=258, siColIdxId=new short[] {1}  },
        };

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl REFASSIGN_OVERRIDE_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return REFASSIGN_OVERRIDE_tab;
        }
        public REFASSIGN_OVERRIDE()
        {
            // lRecSize 277 is AssignedUGroup's lEndPos of 275 plus 2. siPrimaryIdx 0 points at
            // REFASSIGN_OVERRIDE_PK, the only index.
            REFASSIGN_OVERRIDE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "REFASSIGN_OVERRIDE", siNumCol = 3, lRecSize = 277L, lBufSize = 286L, pColumn = REFASSIGN_OVERRIDE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = REFASSIGN_OVERRIDE_idx };
        }
    }
}
