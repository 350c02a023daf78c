/*
 * Holds the fixed definition of the table TXHVMOD. The constructor builds three column
 * descriptors, a primary index on the first two and a table descriptor that references both lists,
 * and GetTableDefn returns that descriptor. Order is a plain column outside the key, so only the
 * TxHView and Module pair is flagged unique.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class TXHVMOD
    {
        public List<stHdrOO4Ocol> TXHVMOD_col         { get; set; }
        public List<stHdrOO4Oindex> TXHVMOD_idx       { get; set; }
        public stHdrOO4Otbl TXHVMOD_tab               { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXHVMOD_tab;
        }
        public TXHVMOD()
        {
            // The layout matches TXHVACC's columns: three slots of length 8 at 0, 10 and 20, each
            // followed by a two-position gap, giving lRecSize 30. Module and Order keep lMaxLen 8
            // even though their lPrec is 5.
            TXHVMOD_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1,
                                   szName = "TxHView",
                                   siType = 2,
                                   lPrec = 10,
                                   lBegPos = 0,
                                   lEndPos = 8,
                                   lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2,
                                   szName = "Module",
                                   siType = 2,
                                   lPrec = 5,
                                   lBegPos = 10,
                                   lEndPos = 18,
                                   lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3,
                                   szName = "Order",
                                   siType = 2,
                                   lPrec = 5,
                                   lBegPos = 20,
                                   lEndPos = 28,
                                   lMaxLen = 8 }
            };

            TXHVMOD_idx = new List<stHdrOO4Oindex>();
            // siColIdxId {1, 2} picks TxHView and Module by siColId. Order (siColId 3) stays out
            // of the key, so lKeyLen is 20, not 30.
            TXHVMOD_idx.Add(new stHdrOO4Oindex { szTableName = "TXHVMOD",
                                              siIdxId = 1,
                                              szName = "TXHVMOD_PRIMARY",
                                              siPrimary = 1,
                                              siUnique = 1,
                                              siFldsInKey = 2,
                                              lKeyLen = 20,
                                              siColIdxId = new short[] { 1, 2 } });

            // pColumn and pIndex hold the same List objects as TXHVMOD_col and TXHVMOD_idx, so
            // items added to those lists show through the table. Assigning a new list to either
            // property later leaves the table pointing at the old one. Neither path updates
            // siNumCol or siNumIdx.
            TXHVMOD_tab = new stHdrOO4Otbl { szTableName = "TXHVMOD",
                                             siNumCol = 3,
                                             lRecSize = 30,
                                             lBufSize = 42,
                                             pColumn = TXHVMOD_col,
                                             siNumIdx = 1,
                                             siPrimaryIdx = 0,
                                             pIndex = TXHVMOD_idx };
        }
    }
}
