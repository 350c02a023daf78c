/*
 * Describes PROCTBL as three fixed columns with a unique primary index on ProcTbl alone, built
 * once by the constructor and returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class PROCTBL
    {
        public List<stHdrOO4Ocol> PROCTBL_col { get; set; }
        public List<stHdrOO4Oindex> PROCTBL_idx { get; set; }
        public stHdrOO4Otbl PROCTBL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROCTBL_tab;
        }
        public PROCTBL()
        {
            // Description's lMaxLen 31 is its lPrec 30 plus one, and also lEndPos 41 minus lBegPos
            // 10. The siType 2 columns take a width of 8 whatever their lPrec (Order has lPrec 5).
            PROCTBL_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol(){siColId=1,szName="ProcTbl",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=2,szName="Description",siType=96,lPrec=30,lBegPos=10,lEndPos=41,lMaxLen=31},
                new stHdrOO4Ocol(){siColId=3,szName="Order",siType=2,lPrec=5,lBegPos=43,lEndPos=51,lMaxLen=8},
            };
            List<stHdrOO4Oindex> oIdx1 = new List<stHdrOO4Oindex>();
            oIdx1.Add(new stHdrOO4Oindex()
            {
                szTableName = "PROCTBL",
                siIdxId = 1,
                szName = "PROCTBL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            }
                );
            PROCTBL_idx = oIdx1;
            // lRecSize 53 is Order's lEndPos 51 plus 2. siPrimaryIdx 0 matches the list position
            // of PROCTBL_PRIMARY, not its siIdxId of 1, so that index must stay first in the list.
            PROCTBL_tab = new stHdrOO4Otbl()
            {
                szTableName = "PROCTBL",
                siNumCol = 3,
                lRecSize = 53,
                lBufSize = 58,
                pColumn = PROCTBL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROCTBL_idx
            };
        }
    }
}
