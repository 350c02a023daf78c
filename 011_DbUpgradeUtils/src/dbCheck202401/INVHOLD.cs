/*
 * Describes table INVHOLD as four columns, one primary unique index on column 1 and a header that
 * ties them together. The constructor fills all three and GetTableDefn returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class INVHOLD
    {
        public List<stHdrOO4Ocol> INVHOLD_col { get; set; }
        public List<stHdrOO4Oindex> INVHOLD_idx { get; set; }

        public stHdrOO4Otbl INVHOLD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return INVHOLD_tab; 
        }

        public INVHOLD()
        {
            INVHOLD_col = new List<stHdrOO4Ocol>()
            {
new stHdrOO4Ocol{siColId=1,szName="InvHold",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7},
new stHdrOO4Ocol{siColId=2,szName="Description",siType=1,lPrec=30,lBegPos=9,lEndPos=40,lMaxLen=31},
new stHdrOO4Ocol{siColId=3,szName="Inactive",siType=2,lPrec=5,lBegPos=42,lEndPos=50,lMaxLen=8},
new stHdrOO4Ocol{siColId=4,szName="IsInDispute",siType=2,lPrec=5,lBegPos=52,lEndPos=60,lMaxLen=8}
            };

            // siColIdxId holds siColId values rather than list positions, so {1} names InvHold;
            // lKeyLen 9 is its lMaxLen 7 plus 2.
            INVHOLD_idx = new List<stHdrOO4Oindex>()
            {
new stHdrOO4Oindex{szTableName="INVHOLD",siIdxId=1,szName="INVHOLD_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=9,siColIdxId=new short[]{1}},
            };

            // Must come after both lists are assigned, or pColumn and pIndex would receive null;
            // siNumCol 4 and siNumIdx 1 are literals that equal the list counts and are not
            // recomputed here, so they need editing together with the lists.
            this.INVHOLD_tab = new stHdrOO4Otbl
            {
                szTableName = "INVHOLD",
                siNumCol = 4,
                lRecSize = 62,
                lBufSize = 74,
                pColumn = INVHOLD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = INVHOLD_idx
            };
        }
    }
}
