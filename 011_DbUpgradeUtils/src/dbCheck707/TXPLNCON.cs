/*
 * Defines the two-column TXPLNCON table whose only index is a unique primary key over both
 * columns, with GetTableDefn returning the assembled table entry.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class TXPLNCON
    {
        public List<stHdrOO4Ocol> TXPLNCON_col { get; set; }
        public List<stHdrOO4Oindex> TXPLNCON_idx { get; set; }
        public stHdrOO4Otbl TXPLNCON_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return TXPLNCON_tab; }
        public TXPLNCON()
        {
            // Two 8-byte numeric columns at positions 0 and 10 end at 18, and the 2-byte gap after
            // the last one gives the record size of 20.
            TXPLNCON_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "TxPlan", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Contract", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
            };
            TXPLNCON_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() { szTableName = "TXPLNCON", siIdxId = 1, szName = "TXPLNCON_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{1,2} }
            };
            // siNumIdx 1 matches the single index entry, and siPrimaryIdx 0 selects it.
            TXPLNCON_tab = new stHdrOO4Otbl() { szTableName = "TXPLNCON", siNumCol = 2, lRecSize = 20, lBufSize = 26, pColumn = TXPLNCON_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = TXPLNCON_idx };
        }
    }
}
