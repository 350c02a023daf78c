/*
 * Describes the three-column KITINV table with one unique primary index; the constructor assembles
 * the column list, the index list and the table descriptor for GetTableDefn to return.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class KITINV
    {
                
        public List<stHdrOO4Ocol> KITINV_col { get; set; }
        public List<stHdrOO4Oindex> KITINV_idx { get; set; }
        public stHdrOO4Otbl KITINV_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return KITINV_tab;
        }

        public KITINV()
        {
            
            // Offsets follow lEndPos = lBegPos + lMaxLen, with a two-position step to the next
            // column: KitInv spans 0 to 8, StartDate 10 to 18 and EndDate 20 to 28.
            KITINV_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol(){siColId=1,szName="KitInv",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=2,szName="StartDate",siType=12,lPrec=1,lBegPos=10,lEndPos=18,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=3,szName="EndDate",siType=12,lPrec=1,lBegPos=20,lEndPos=28,lMaxLen=8}

            };

            List<stHdrOO4Oindex> KITINV_idx_h1 = new List<stHdrOO4Oindex>();
            KITINV_idx_h1.Add(new stHdrOO4Oindex()
            {
                szTableName="KITINV",
                siIdxId=1,
                szName="KITINV_PRIMARY",
                siPrimary=1,
                siUnique=1,
                siFldsInKey=1,
                lKeyLen=10,
                siColIdxId=new short[] {1}
            });

            KITINV_idx = KITINV_idx_h1;

            // lRecSize 30 is EndDate's lEndPos 28 plus 2. The key length 10 is KitInv's lMaxLen 8
            // plus 2, and siPrimaryIdx 0 names the only index entry.
            KITINV_tab = new stHdrOO4Otbl
            {
                szTableName = "KITINV",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = KITINV_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = KITINV_idx
            };

        }
    }
}
