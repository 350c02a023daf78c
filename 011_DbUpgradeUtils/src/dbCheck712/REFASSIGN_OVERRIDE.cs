/*
 * Describes the REFASSIGN_OVERRIDE table: three columns whose primary key is a 256-byte text
 * column. All are assembled in the constructor and returned unchanged by GetTableDefn.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    //Dynamically generated table defn file. generated 17/03/2020
    public class REFASSIGN_OVERRIDE
    {
        public List<stHdrOO4Ocol> REFASSIGN_OVERRIDE_col { get; set; }
        public List<stHdrOO4Oindex> REFASSIGN_OVERRIDE_idx { get; set; }
        public stHdrOO4Otbl REFASSIGN_OVERRIDE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (REFASSIGN_OVERRIDE_tab);
        }


        public REFASSIGN_OVERRIDE()
        {


            // ReferralType fills 0 to 256, so AssignedUser starts at 258 and AssignedUGroup at
            // 268, each two bytes after the previous end.
            REFASSIGN_OVERRIDE_col = new List<stHdrOO4Ocol>()
                { 
		//{ siColId, szName, siType, lPrec, lBegPos, lEndPos, lMaxLen, },
new stHdrOO4Ocol() { siColId=1, szName="ReferralType", siType=1, lPrec=255, lBegPos=     0, lEndPos=256, lMaxLen= 256, },
new stHdrOO4Ocol() { siColId=2, szName="AssignedUser", siType=2, lPrec=10, lBegPos=   258, lEndPos=266, lMaxLen=   8, },
new stHdrOO4Ocol() { siColId=3, szName="AssignedUGroup", siType=96, lPrec=6, lBegPos=   268, lEndPos=275, lMaxLen=   7, },
 		};



            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
// The index is named with a _PK suffix instead of _PRIMARY. Its lKeyLen of 258 follows the same
// rule as the other tables: ReferralType's 256 plus 2.
indexList.Add(new stHdrOO4Oindex() { szTableName="REFASSIGN_OVERRIDE", siIdxId=1, szName="REFASSIGN_OVERRIDE_PK", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=258, siColIdxId=new short[]{1}, });

            REFASSIGN_OVERRIDE_idx = indexList;




            // lRecSize is 275 + 2 = 277, below the buffer base of 284.
            REFASSIGN_OVERRIDE_tab = new stHdrOO4Otbl()
            {
                szTableName = "REFASSIGN_OVERRIDE",
                siNumCol = 3,
                lRecSize = 277,
                lBufSize = 284 + 2,
                pColumn = REFASSIGN_OVERRIDE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = REFASSIGN_OVERRIDE_idx,
            };


        }


    }
}
