/*
 * Describes a two-column table named TXDIAG whose only index, the unique primary key, covers both
 * columns; the constructor builds the lists and a header that references them.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class TXDIAG
    {
        public List<stHdrOO4Ocol> TXDIAG_col { get; set; }
        public List<stHdrOO4Oindex> TXDIAG_idx { get; set; }
        public stHdrOO4Otbl TXDIAG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXDIAG_tab;
        }

        public TXDIAG()
        {
            TXDIAG_col = new List<stHdrOO4Ocol>
            {
                 new stHdrOO4Ocol { siColId = 1, szName = "ChartTrx", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                 new stHdrOO4Ocol { siColId = 2, szName = "DiagCode", siType = 96, lPrec = 8, lBegPos = 10, lEndPos = 19, lMaxLen = 9 },
            };
            // lKeyLen 21 is (8 + 2) for ChartTrx plus (9 + 2) for DiagCode, which equals lRecSize
            // because the key covers the whole record.
            TXDIAG_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "TXDIAG", siIdxId = 1, szName = "TXDIAG_PRIMARY",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 21,
                    siColIdxId = new short[] { 1, 2 } }
            };
            // DiagCode ends at 19, so lRecSize is 21; siPrimaryIdx 0 is the list position of the
            // index.
            TXDIAG_tab = new stHdrOO4Otbl
            {
                szTableName = "TXDIAG",
                siNumCol = 2,
                lRecSize = 21,
                lBufSize = 22,
                pColumn = TXDIAG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TXDIAG_idx
            };

        }
    }
}
