/*
 * Builds a fixed, in-memory description of the two-column TXPLNCON table and its single index. The
 * header, built last from both lists, is returned by GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class TXPLNCON
    {
        public List<dbCheckShared.stHdrOO4Ocol> TXPLNCON_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> TXPLNCON_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl TXPLNCON_tab { get; set; }

        /// <summary>
        /// Returns the stored header instance itself.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TXPLNCON_tab;
        }

        public TXPLNCON()
        {
            TXPLNCON_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId =1, szName="TxPlan", siType =2, lPrec =10, lBegPos =0, lEndPos =8, lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol { siColId =2, szName="Contract", siType =2, lPrec =10, lBegPos =10, lEndPos =18, lMaxLen =8}
            };

            // The only index is the primary key over both columns, ids 1 and 2, giving lKeyLen 2 ×
            // 10 = 20.
            TXPLNCON_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex { szTableName="TXPLNCON", siIdxId =1, szName="TXPLNCON_PRIMARY", siPrimary =1, siUnique =1, siFldsInKey =2, lKeyLen =20, siColIdxId = new short[]{1,2} }
            };

            // With one index, siPrimaryIdx is 0, its list position. lRecSize 20 is Contract's
            // lEndPos 18 plus 2.
            TXPLNCON_tab = new dbCheckShared.stHdrOO4Otbl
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
