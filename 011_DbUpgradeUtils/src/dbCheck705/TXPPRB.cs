/*
 * Builds a fixed description of the TXPPRB table and returns it through GetTableDefn. The table
 * has four columns. Its primary index is unique and spans two columns, TxPlan then PtPrb, and a
 * second non-unique index covers PtPrb alone. The constructor creates both lists first and then
 * the table object that refers to them.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
#pragma warning disable CS8618
    public class TXPPRB
    {
        public List<stHdrOO4Ocol> TXPPRB_col { get; set; }
        public List<stHdrOO4Oindex> TXPPRB_idx { get; set; }
        public stHdrOO4Otbl TXPPRB_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPPRB_tab;
        }

        public TXPPRB()
        {
            TXPPRB_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "TxPlan", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "PtPrb", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },

            };                    TXPPRB_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "TXPPRB", siIdxId = 1, szName = "TXPPRB_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1,2} },
                new stHdrOO4Oindex { szTableName = "TXPPRB", siIdxId = 2, szName = "TXPPRB_PTPRB", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2} },

            };
            // The primary key's lKeyLen 20 is the sum of the lPrec values of its two key columns,
            // 10 plus 10. lRecSize 40 is Audit's lEndPos 38 plus 2, and siPrimaryIdx 0 is the list
            // position of TXPPRB_PRIMARY.
            TXPPRB_tab = new stHdrOO4Otbl { szTableName = "TXPPRB", siNumCol = 4, lRecSize = 40, lBufSize = 58, pColumn = TXPPRB_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = TXPPRB_idx };
        }
    }
#pragma warning restore CS8618
}
