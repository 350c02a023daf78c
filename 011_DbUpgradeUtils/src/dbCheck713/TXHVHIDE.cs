/*
 * Defines TXHVHIDE as two column entries, a unique primary index on both, and a table entry
 * assembled from those lists, all set up in the constructor and returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class TXHVHIDE
    {
        public List<stHdrOO4Ocol> TXHVHIDE_col { get; set; }
        public List<stHdrOO4Oindex> TXHVHIDE_idx { get; set; }
        public stHdrOO4Otbl TXHVHIDE_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return TXHVHIDE_tab;
        }
        public TXHVHIDE()
        {
            TXHVHIDE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "TxHView", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "ColIndex", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            };

            TXHVHIDE_idx = new List<stHdrOO4Oindex>();
            TXHVHIDE_idx.Add(new stHdrOO4Oindex() { szTableName = "TXHVHIDE", siIdxId = 1, szName = "TXHVHIDE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });

            // siNumCol and siNumIdx are literal copies of the list counts, 2 and 1, so they need
            // updating with the lists. lRecSize 20 is ColIndex's end 18 plus 2.
            TXHVHIDE_tab = new stHdrOO4Otbl() { szTableName = "TXHVHIDE", siNumCol = 2, lRecSize =  20, lBufSize = 26, pColumn = TXHVHIDE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = TXHVHIDE_idx, };
        }
    } // class TXHVHIDE
}
