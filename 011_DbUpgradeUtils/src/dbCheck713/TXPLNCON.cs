/*
 * Gives the TXPLNCON table layout as fixed data: two siType 2 columns and one primary index over
 * both. The constructor builds the columns, then the index, then the table record from those
 * lists, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class TXPLNCON
    {

        public List<stHdrOO4Ocol> TXPLNCON_col { get; set; }

        public List<stHdrOO4Oindex> TXPLNCON_idx { get; set; }

        public stHdrOO4Otbl TXPLNCON_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPLNCON_tab;
        }

        public TXPLNCON()
        {
            TXPLNCON_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Each column is 8 long and the next starts two past lEndPos. So Contract sits
                    // at 10 to 18, and lRecSize is 18 plus 2, or 20.
                    siColId = 1,
                    szName = "TxPlan",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Contract",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
            };
            TXPLNCON_idx = new List<stHdrOO4Oindex>() 
            {
                new stHdrOO4Oindex()
                {
                    // The only index is the primary one, and its key covers both columns, siColId
                    // 1 then 2. lKeyLen is 10 per field, giving 20.
                    szTableName="TXPLNCON",
                    siIdxId=1,
                    szName="TXPLNCON_PRIMARY",
                    siPrimary=1,
                    siUnique=1,
                    siFldsInKey=2,
                    lKeyLen=20,
                    siColIdxId = new short[]{1,2}
                },

            };
             
            TXPLNCON_tab = new stHdrOO4Otbl()
            {
                szTableName = "TXPLNCON",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 26,
                pColumn = TXPLNCON_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TXPLNCON_idx
            };
        }       
    }
}
