/*
 * Defines REFASSIGN_OVERRIDE, whose primary key is a wide first column of lPrec 255, followed by
 * two assignment columns. All of it is returned through the header from GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class REFASSIGN_OVERRIDE
    {
        /// <summary>
        /// ReferralType spans 0 to 256 for 256 bytes, its lPrec plus one. AssignedUser therefore
        /// starts at 258, and AssignedUGroup, with lPrec 6, runs from 268 to 275.
        /// </summary>
        public List<stHdrOO4Ocol> REFASSIGN_OVERRIDE_col { get; set; }
        public List<stHdrOO4Oindex> REFASSIGN_OVERRIDE_idx { get; set; }
        public stHdrOO4Otbl REFASSIGN_OVERRIDE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return REFASSIGN_OVERRIDE_tab; }
        public REFASSIGN_OVERRIDE()
        {
            { REFASSIGN_OVERRIDE_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol() { siColId = 1, szName = "ReferralType", siType = 1, lPrec = 255, lBegPos = 0, lEndPos = 256, lMaxLen = 256, }, new stHdrOO4Ocol() { siColId = 2, szName = "AssignedUser", siType = 2, lPrec = 10, lBegPos = 258, lEndPos = 266, lMaxLen = 8, }, new stHdrOO4Ocol() { siColId = 3, szName = "AssignedUGroup", siType = 96, lPrec = 6, lBegPos = 268, lEndPos = 275, lMaxLen = 7, }, };}
            // lKeyLen 258 is ReferralType's lPrec of 255 plus 3, the same sizing that gives 9 for
            // the lPrec 6 keys in the other tables.
            REFASSIGN_OVERRIDE_idx = new List<stHdrOO4Oindex>() { new stHdrOO4Oindex() {szTableName ="REFASSIGN_OVERRIDE",siIdxId =1,szName="REFASSIGN_OVERRIDE_PK",siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=258, siColIdxId= new short[] { 1 }},  };
            // lRecSize 277 is the last end offset, 275, plus 2.
            REFASSIGN_OVERRIDE_tab = new stHdrOO4Otbl() { szTableName ="REFASSIGN_OVERRIDE",
                                siNumCol   =               3,
                                lRecSize   =             277,
                                lBufSize   =             286,
                                pColumn     =              REFASSIGN_OVERRIDE_col,
                                siNumIdx   =               1,
                                siPrimaryIdx      =  0,
                                pIndex = REFASSIGN_OVERRIDE_idx,
                            };
        }
    }
}
