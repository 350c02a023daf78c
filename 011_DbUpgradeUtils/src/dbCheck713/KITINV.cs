/*
 * Describes the small KITINV table: three 8-byte columns, one primary index on KitInv, and a table
 * descriptor built from both in the constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck713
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

            // Each column takes 8 bytes with a 2-byte gap after it, so offsets run 0, 10 and 20,
            // and the last column ends at 28.
            KITINV_col = new List<stHdrOO4Ocol>()
        {
        new stHdrOO4Ocol
        {
        siColId=1,
        szName="KitInv",
        siType=2,
        lPrec=10,
        lBegPos=0,
        lEndPos=8,
        lMaxLen=8,
        },
        new stHdrOO4Ocol
        {
        siColId=2,
        szName="StartDate",
        siType=12,
        lPrec=1,
        lBegPos=10,
        lEndPos=18,
        lMaxLen=8,
        },
        new stHdrOO4Ocol
        {
        siColId=3,
        szName="EndDate",
        siType=12,
        lPrec=1,
        lBegPos=20,
        lEndPos=28,
        lMaxLen=8,
        },
    };

            List<stHdrOO4Oindex> linner1 = new List<stHdrOO4Oindex>();
            // Keys on siColId 1, KitInv: lKeyLen is lMaxLen 8 plus 2, and as the only entry it is
            // position 0 for siPrimaryIdx.
            linner1.Add(new stHdrOO4Oindex
            {
                szTableName="KITINV",
                siIdxId=1,
                szName="KITINV_PRIMARY",
                siPrimary=1,
                siUnique=1,
                siFldsInKey=1,
                lKeyLen=10,
                siColIdxId= new short[] { 1},
            });
            KITINV_idx = linner1;

            // lRecSize 30 is the last lEndPos, 28, plus 2; the descriptor is set after both lists
            // so pColumn and pIndex are not null.
            KITINV_tab = new stHdrOO4Otbl()
            {
                szTableName = "KITINV",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = KITINV_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = KITINV_idx,
            };
        }//end construct
    }//end class
}
