using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    //---------------------------------------------------------------
    public class REFASSIGN_OVERRIDE // Table: REFASSIGN_OVERRIDE
    {
        /// <summary>
        /// Column definitions, with siColId counting from 1.
        /// </summary>
        public List<stHdrOO4Ocol> REFASSIGN_OVERRIDE_col { get; set; }
        /// <summary>
        /// Index definitions; the key is on the 255-character column.
        /// </summary>
        public List<stHdrOO4Oindex> REFASSIGN_OVERRIDE_idx { get; set; }
        public stHdrOO4Otbl REFASSIGN_OVERRIDE_tab { get; set; }

        //---------------------------------------------
        // a function to return the stHdrOO4Otbl for this table
        // so we can retrieve it through a function call
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the definition built in the constructor.
            return REFASSIGN_OVERRIDE_tab;
        }//endof GettableDefn

        // a constructor to build the col, index
        // structure, and table structure on the
        // fly, in ctor,
        public REFASSIGN_OVERRIDE()
        {
            // ReferralType has lPrec 255 and lMaxLen 256, spanning 0 to 256, so AssignedUser
            // starts at 258.
            REFASSIGN_OVERRIDE_col = new List<stHdrOO4Ocol>{
        new stHdrOO4Ocol{siColId=1, szName="ReferralType", siType=1, lPrec=255, lBegPos=0, lEndPos=256, lMaxLen=256},
        new stHdrOO4Ocol{siColId=2, szName="AssignedUser", siType=2, lPrec=10, lBegPos=258, lEndPos=266, lMaxLen=8},
        new stHdrOO4Ocol{siColId=3, szName="AssignedUGroup", siType=96, lPrec=6, lBegPos=268, lEndPos=275, lMaxLen=7}};
            // instantiate the empty list first and initializer second.
            // Initializer is another layer of parentheses {} around entire
            // index definition, so it is double parentheses, one opening bracket,
            // one closing bracket
            REFASSIGN_OVERRIDE_idx = new List<stHdrOO4Oindex>();
            // This replaces the empty list above. The name ends in _PK rather than _PRIMARY, and
            // lKeyLen 258 is ReferralType's lMaxLen of 256 plus 2.
            REFASSIGN_OVERRIDE_idx = new List<stHdrOO4Oindex>{
        new stHdrOO4Oindex{ szTableName="REFASSIGN_OVERRIDE", siIdxId=1, szName="REFASSIGN_OVERRIDE_PK", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=258, siColIdxId=new short[]{1}}};
            // lRecSize 277 is AssignedUGroup's end 275 plus 2, for a table with 3 columns and 1
            // index.
            REFASSIGN_OVERRIDE_tab = new stHdrOO4Otbl { szTableName = "REFASSIGN_OVERRIDE", siNumCol = 3, lRecSize = 277, lBufSize = 286, pColumn = REFASSIGN_OVERRIDE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = REFASSIGN_OVERRIDE_idx };
        }//endof ctor
    }//endof class REFASSIGN_OVERRIDE
}
