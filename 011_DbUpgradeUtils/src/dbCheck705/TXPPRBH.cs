/*
 * Builds a fixed description of the TXPPRBH table and returns it through GetTableDefn. The table
 * has five columns, with TxPPrbH placed before the TXPPRB columns. The primary index here is the
 * single column TxPPrbH. The TxPlan and PtPrb pair moves into a second index that is marked
 * non-unique. The constructor assigns the lists before the table object that refers to them.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
#pragma warning disable CS8618
    public class TXPPRBH
    {
        public List<stHdrOO4Ocol> TXPPRBH_col { get; set; }
        public List<stHdrOO4Oindex> TXPPRBH_idx { get; set; }
        public stHdrOO4Otbl TXPPRBH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPPRBH_tab;
        }

        public TXPPRBH()
        {
            TXPPRBH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "TxPPrbH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "TxPlan", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "PtPrb", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },

            };                    TXPPRBH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "TXPPRBH", siIdxId = 1, szName = "TXPPRBH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1} },
                new stHdrOO4Oindex { szTableName = "TXPPRBH", siIdxId = 2, szName = "TXPPRBH_TXPLANPTPRB", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2,3} },

            };
            // siColIdxId {2,3} refers to columns by siColId, giving TxPlan then PtPrb, and its
            // lKeyLen 20 adds their two lPrec values of 10. lRecSize 50 is Audit's lEndPos 48 plus
            // 2, and siNumCol 5 matches the five entries.
            TXPPRBH_tab = new stHdrOO4Otbl { szTableName = "TXPPRBH", siNumCol = 5, lRecSize = 50, lBufSize = 74, pColumn = TXPPRBH_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = TXPPRBH_idx };
        }
    }
#pragma warning restore CS8618
}
