/*
 * Describes the two-column TXDIAG table with one unique primary index over both columns; the
 * constructor builds it, and GetTableDefn returns the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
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

            TXDIAG_col = new()
            {
                new() { siColId = 1,  szName = "ChartTrx",     siType = 2,  lPrec = 10,  lBegPos = 0,   lEndPos =  8,   lMaxLen =   8   },
                new() { siColId = 2,  szName = "DiagCode",     siType = 96, lPrec =  8,  lBegPos = 10,  lEndPos = 19,   lMaxLen =   9   }
            };

            var X = new List<stHdrOO4Oindex>();
            // lKeyLen 21 is ChartTrx's 8 + 2 plus DiagCode's lMaxLen 9 + 2.
            X.Add(new stHdrOO4Oindex() { szTableName = "TXDIAG", siIdxId = 1, szName = "TXDIAG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 21, siColIdxId = new short[] { 1, 2 } });
            TXDIAG_idx = X;

            // lRecSize 21 is DiagCode's lEndPos 19 plus 2.
            TXDIAG_tab = new stHdrOO4Otbl()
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
