/*
 * Builds the AX_UPGRADE layout descriptor: six columns and no index. The constructor fills the
 * column list and table descriptor, and GetTableDefn returns that descriptor.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class AX_UPGRADE
    {
        public List<stHdrOO4Ocol> AX_UPGRADE_col { get; set; }
        public List<stHdrOO4Oindex> AX_UPGRADE_idx { get; set; }
        public stHdrOO4Otbl AX_UPGRADE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.AX_UPGRADE_tab;
        }
        public AX_UPGRADE()
        {
            // Module at lPrec 20 takes 21. Each type-2 version field is 8 wide whatever its lPrec,
            // so offsets step by 10 from 23 up to Timestamp at 63.
            this.AX_UPGRADE_col = new List<stHdrOO4Ocol> { new stHdrOO4Ocol { siColId = 1, szName = "Module", siType = 1, lPrec = 20, lBegPos = 0, lEndPos = 21, lMaxLen = 21 }, new stHdrOO4Ocol { siColId = 2, szName = "Major", siType = 2, lPrec = 2, lBegPos = 23, lEndPos = 31, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 3, szName = "Minor", siType = 2, lPrec = 2, lBegPos = 33, lEndPos = 41, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 4, szName = "Patch", siType = 2, lPrec = 2, lBegPos = 43, lEndPos = 51, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 5, szName = "Build", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 6, szName = "Timestamp", siType = 12, lPrec = 1, lBegPos = 63, lEndPos = 71, lMaxLen = 8 } };
            // No index is defined: siNumIdx is 0 and pIndex is null. AX_UPGRADE_idx is never
            // assigned and stays null. lRecSize 73 is 71 + 2.
            this.AX_UPGRADE_tab = new stHdrOO4Otbl { szTableName = "AX_UPGRADE", siNumCol = 6, lRecSize = 73, lBufSize = 106, pColumn = this.AX_UPGRADE_col, siNumIdx = 0, siPrimaryIdx = 0, pIndex = null };
        }
    }
}
