/*
 * Builds the literal definition of the RXNNDC table: two text columns and one index, returned as
 * the assembled table record from GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class RXNNDC
    {

        public List<stHdrOO4Ocol> RXNNDC_col { get; set; }

        public List<stHdrOO4Oindex> RXNNDC_idx { get; set; }

        public stHdrOO4Otbl RXNNDC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return RXNNDC_tab;
        }
        public RXNNDC()
        {
            // NDC is 4001 wide (lPrec 4000 plus one) and starts at 11, after RxNorm's 0 to 9 and a
            // two-position gap. The record therefore ends at 4012, and lRecSize is 4014.
            RXNNDC_col = new List<stHdrOO4Ocol> { new stHdrOO4Ocol { siColId = 1, szName = "RxNorm", siType = 1, lPrec = 8, lBegPos = 0, lEndPos = 9, lMaxLen = 9 },
new stHdrOO4Ocol { siColId = 2, szName = "NDC", siType = 1, lPrec = 4000, lBegPos = 11, lEndPos = 4012, lMaxLen = 4001 }
};
            List<stHdrOO4Oindex> _idx = new List<stHdrOO4Oindex>();
            // lKeyLen 11 is RxNorm's lMaxLen 9 plus two. This index has siPrimary and siUnique
            // both 0.
            _idx.Add(new stHdrOO4Oindex { szTableName = "RXNNDC", siIdxId = 1, szName = "RXNNDC_RXNORM", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 11, siColIdxId = new short[] { 1 } });
            RXNNDC_idx = _idx;
            RXNNDC_tab = new stHdrOO4Otbl { szTableName = "RXNNDC", siNumCol = 2, lRecSize = 4014, lBufSize = 4018, pColumn = RXNNDC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = RXNNDC_idx };
        }
    }
}
