/*
 * Builds, in the constructor, a fixed description of the two-column TXDIAG table, whose single
 * unique primary index spans both columns, and returns the header through GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class TXDIAG
    {
        public List<stHdrOO4Ocol> TXDIAG_col { get; set; }
        public List<stHdrOO4Oindex> TXDIAG_idx { get; set; }

        public stHdrOO4Otbl TXDIAG_tab { get; set; }

        // support method
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXDIAG_tab;
        }
        public TXDIAG()
        {
            // DiagCode, siType 96 with lPrec 8, takes lMaxLen 9 and spans 10 to 19.
            TXDIAG_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId =    1, szName = "ChartTrx", siType =    2, lPrec =   10, lBegPos =    0, lEndPos =    8, lMaxLen =    8 },
				new stHdrOO4Ocol { siColId =    2, szName = "DiagCode", siType =   96, lPrec =    8, lBegPos =   10, lEndPos =   19, lMaxLen =    9 },
			};
            List<stHdrOO4Oindex> y = new List<stHdrOO4Oindex>();
            // lKeyLen 21 is (8 plus two) plus (9 plus two). It equals lRecSize because the key
            // covers the whole record.
            y.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "TXDIAG",
                    siIdxId = 1,
                    szName = "TXDIAG_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 21,
                    siColIdxId = new short[] { 1, 2 }
                }
);
            TXDIAG_idx = y;
            // lRecSize 21 is DiagCode's lEndPos 19 plus two. siPrimaryIdx 0 points at the only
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
