/*
 * Defines a three-column table with two single-column indexes. The constructor builds the column
 * list, the index list and the table record over them, and GetTableDefn returns the record.
 */
using System.Collections.Generic;
using System.Windows.Forms;


using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck704
{
    public class RXNORM
    {
        #region RXNORM_Columns
        public List<stHdrOO4Ocol> RXNORM_col { get; set; }
        public List<stHdrOO4Oindex> RXNORM_idx { get; set; }
        public stHdrOO4Otbl RXNORM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return RXNORM_tab;
        }
        public RXNORM()
        {
            // RxNormAtom runs 0 to 51 (lPrec 50 plus one), RxNorm runs 53 to 62 and Description
            // runs 64 to 3065. Each column starts two bytes past the previous column's end.
            RXNORM_col = new List<stHdrOO4Ocol> { 
            new stHdrOO4Ocol() {siColId=1,szName="RxNormAtom",siType=1,lPrec=50,lBegPos=0,lEndPos=51,lMaxLen=51 },
            new stHdrOO4Ocol() {siColId=2,szName="RxNorm",siType=1,lPrec=8,lBegPos=53,lEndPos=62,lMaxLen=9 },
            new stHdrOO4Ocol() {siColId=3,szName="Description",siType=1,lPrec=3000,lBegPos=64,lEndPos=3065,lMaxLen=3001 }
            };

            List<stHdrOO4Oindex> idxs = new List<stHdrOO4Oindex>();
            // Keys on siColId 2, the RxNorm column. lKeyLen 11 is that column's lMaxLen of 9 plus
            // 2.
            idxs.Add(new stHdrOO4Oindex()
            {
                szTableName = "RXNORM",
                siIdxId = 1,
                szName = "RXNORM_RXNORM",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 11,
                siColIdxId = new short[] { 2 },
            });
            // Keys on siColId 1, RxNormAtom. lKeyLen 53 is that column's lMaxLen of 51 plus 2.
            // Neither index is flagged primary or unique.
            idxs.Add(new stHdrOO4Oindex()
            {
                szTableName = "RXNORM",
                siIdxId = 2,
                szName = "RXNORM_RXNORMATOM",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 53,
                siColIdxId = new short[] { 1 },
            });
            RXNORM_idx = idxs;

            // lRecSize 3067 is Description's lEndPos of 3065 plus 2.
            RXNORM_tab = new stHdrOO4Otbl()
            {
                szTableName="RXNORM",
                siNumCol=3,
                lRecSize=3067,
                lBufSize=3070,
                pColumn=RXNORM_col,
                siNumIdx=2,
                siPrimaryIdx=0,
                pIndex=RXNORM_idx
                
            };
        }
        #endregion RXNORM_Columns
    }
}
