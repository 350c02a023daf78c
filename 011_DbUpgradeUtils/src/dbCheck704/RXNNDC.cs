/*
 * Lays out a two-column table with one index on its first column. The constructor builds the lists
 * and the table record, which GetTableDefn returns.
 */
using System.Collections.Generic;
using System.Windows.Forms;


using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck704
{
    public class RXNNDC
    {
        #region RXNNDC_Columns
        public List<stHdrOO4Ocol> RXNNDC_col { get; set; }
        public List<stHdrOO4Oindex> RXNNDC_idx { get; set; }
        public stHdrOO4Otbl RXNNDC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return RXNNDC_tab;
        }
        public RXNNDC()
        {
            // RxNorm (lPrec 8) spans 9 bytes, from 0 to 9. NDC starts after the two-byte gap at 11
            // and takes 4001 bytes, ending at 4012.
            RXNNDC_col = new List<stHdrOO4Ocol> { 
            new stHdrOO4Ocol() {siColId=1,szName="RxNorm",siType=1,lPrec=8,lBegPos=0,lEndPos=9,lMaxLen=9 },
            new stHdrOO4Ocol() {siColId=2,szName="NDC",siType=1,lPrec=4000,lBegPos=11,lEndPos=4012,lMaxLen=4001 }
            };

            List<stHdrOO4Oindex> idxs = new List<stHdrOO4Oindex>();
            // lKeyLen 11 is RxNorm's lMaxLen of 9 plus 2. The entry is flagged neither primary nor
            // unique.
            idxs.Add(new stHdrOO4Oindex()
            {
                szTableName = "RXNNDC",
                siIdxId = 1,
                szName = "RXNNDC_RXNORM",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 11,
                siColIdxId = new short[] { 1 },
            });
            RXNNDC_idx = idxs;

            // lRecSize 4014 is NDC's lEndPos of 4012 plus 2.
            RXNNDC_tab = new stHdrOO4Otbl()
            {
                szTableName="RXNNDC",
                siNumCol=2,
                lRecSize=4014,
                lBufSize=4018,
                pColumn=RXNNDC_col,
                siNumIdx=1,
                siPrimaryIdx=0,
                pIndex=RXNNDC_idx
                
            };
        }
        #endregion RXNNDC_Columns
    }
}
