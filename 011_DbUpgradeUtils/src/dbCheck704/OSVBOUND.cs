/*
 * Defines OSVBOUND in memory as eight fixed-width columns of equal width, keyed by the first one.
 * It packages them into the table record that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class OSVBOUND
    {
        public List<stHdrOO4Ocol> OSVBOUND_col { get; set; }
        public List<stHdrOO4Oindex> OSVBOUND_idx { get; set; }
        public stHdrOO4Otbl OSVBOUND_tab { get; set; }


        /// <summary>
        /// Returns whatever OSVBOUND_tab currently holds; its setter is public, so callers can
        /// replace it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return OSVBOUND_tab;
        }

        public OSVBOUND()
        {
            // Every column has lMaxLen 8 and starts ten bytes after the one before it, so column n
            // begins at (n - 1) * 10. PedVarianceValue, the eighth, therefore starts at 70 and
            // ends at 78.
            OSVBOUND_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "VitalBounds", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "VitalType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3, szName = "MinValue", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 4, szName = "MaxValue", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 5, szName = "VarianceValue", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 6, szName = "PedMinValue", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 7, szName = "PedMaxValue", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 8, szName = "PedVarianceValue", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8
}
                };
            OSVBOUND_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "OSVBOUND", siIdxId = 1, szName = "OSVBOUND_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10
}
                };
            // The key is VitalBounds alone, giving lKeyLen 8 + 2 = 10.
            OSVBOUND_idx[0].siColIdxId = new short[] { 1 };

            OSVBOUND_tab = new stHdrOO4Otbl();
            OSVBOUND_tab.szTableName = "OSVBOUND";
            OSVBOUND_tab.siNumCol = 8;
            // lRecSize is 78 + 2 = 80, while lBufSize is 42 larger at 122; no code here computes
            // either value.
            OSVBOUND_tab.lRecSize = 80;
            OSVBOUND_tab.lBufSize = 122;
            OSVBOUND_tab.pColumn = OSVBOUND_col;
            OSVBOUND_tab.siNumIdx = 1;
            // siPrimaryIdx is a zero-based position into OSVBOUND_idx, which holds one entry.
            OSVBOUND_tab.siPrimaryIdx = 0;
            OSVBOUND_tab.pIndex = OSVBOUND_idx;
        }

    }

}
