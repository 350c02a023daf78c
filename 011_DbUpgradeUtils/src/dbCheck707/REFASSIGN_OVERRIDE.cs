/*
 * Defines the REFASSIGN_OVERRIDE table as three columns with a unique primary index on
 * ReferralType, and returns the resulting header from GetTableDefn.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class REFASSIGN_OVERRIDE
    {
        public List<stHdrOO4Ocol> REFASSIGN_OVERRIDE_col { get; set; }
        public List<stHdrOO4Oindex> REFASSIGN_OVERRIDE_idx { get; set; }
        public stHdrOO4Otbl REFASSIGN_OVERRIDE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return REFASSIGN_OVERRIDE_tab;
        }

        public REFASSIGN_OVERRIDE()
        {
            // ReferralType, with lPrec 255, takes lMaxLen 256 from 0 to 256, so AssignedUser
            // starts at 258, and AssignedUGroup starts at 268 after AssignedUser ends at 266.
            REFASSIGN_OVERRIDE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "ReferralType", siType = 1, lPrec = 255, lBegPos = 0, lEndPos = 256, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 2, szName = "AssignedUser", siType = 2, lPrec = 10, lBegPos = 258, lEndPos = 266, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "AssignedUGroup", siType = 96, lPrec = 6, lBegPos = 268, lEndPos = 275, lMaxLen = 7 }
            };
            // lKeyLen 258 is ReferralType's lMaxLen 256 plus two, far wider than the 9- and
            // 10-byte keys of the other tables here.
            REFASSIGN_OVERRIDE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "REFASSIGN_OVERRIDE", siIdxId = 1, szName = "REFASSIGN_OVERRIDE_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 258, siColIdxId = new short[]{1} }
            };
            // lRecSize 277 is AssignedUGroup's lEndPos 275 plus two, and the header has to be
            // assigned after both lists it refers to.
            REFASSIGN_OVERRIDE_tab = new stHdrOO4Otbl
            {
                szTableName = "REFASSIGN_OVERRIDE",
                siNumCol = 3,
                lRecSize = 277,
                lBufSize = 286,
                pColumn = REFASSIGN_OVERRIDE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = REFASSIGN_OVERRIDE_idx
            };
        }
    }
}
