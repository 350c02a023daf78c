/*
 * Builds metadata for TXHVMOD: three column entries, a unique primary index on TxHView and Module,
 * and a table entry. All of it is created in the constructor and exposed through GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class TXHVMOD
    {
        public List<stHdrOO4Ocol> TXHVMOD_col { get; set; }
        public List<stHdrOO4Oindex> TXHVMOD_idx { get; set; }
        public stHdrOO4Otbl TXHVMOD_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return TXHVMOD_tab;
        }
        public TXHVMOD()
        {
            // Every column here takes 8 bytes and starts 10 after the one before, so Order ends at
            // 28 and lRecSize is 28 + 2 = 30.
            TXHVMOD_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "TxHView", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Module", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Order", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            };

            TXHVMOD_idx = new List<stHdrOO4Oindex>();
            // Order is left out of the key, so lKeyLen is (8 + 2) * 2 = 20.
            TXHVMOD_idx.Add(new stHdrOO4Oindex() { szTableName = "TXHVMOD", siIdxId = 1, szName = "TXHVMOD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });

            TXHVMOD_tab = new stHdrOO4Otbl() { szTableName = "TXHVMOD", siNumCol = 3, lRecSize =  30, lBufSize = 42, pColumn = TXHVMOD_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = TXHVMOD_idx, };
        }
    } // class TXHVMOD
}
