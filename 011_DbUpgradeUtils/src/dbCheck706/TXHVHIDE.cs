/*
 * Supplies the fixed definition of the table TXHVHIDE. The constructor sets two column
 * descriptors, one index over both of them and a table descriptor that ties them together, and
 * GetTableDefn returns that descriptor unchanged. Positions, lengths and counts are literals that
 * must stay consistent with one another.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class TXHVHIDE
    {
        public List<stHdrOO4Ocol> TXHVHIDE_col        { get; set; }
        public List<stHdrOO4Oindex> TXHVHIDE_idx      { get; set; }
        public stHdrOO4Otbl TXHVHIDE_tab              { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXHVHIDE_tab;
        }
        public TXHVHIDE()
        {
            // Both columns have siType 2 and lMaxLen 8: TxHView spans 0 to 8 and ColIndex spans 10
            // to 18. That leaves the record 18 + 2 = 20 long.
            TXHVHIDE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1,
                                   szName = "TxHView",
                                   siType = 2,
                                   lPrec = 10,
                                   lBegPos = 0,
                                   lEndPos = 8,
                                   lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2,
                                   szName = "ColIndex",
                                   siType = 2,
                                   lPrec = 10,
                                   lBegPos = 10,
                                   lEndPos = 18,
                                   lMaxLen = 8 }
            };

            TXHVHIDE_idx = new List<stHdrOO4Oindex>();
            // Both columns are in the primary key, so lKeyLen (8 + 2) + (8 + 2) = 20 equals
            // lRecSize. siUnique 1 flags each TxHView and ColIndex pair as unique.
            TXHVHIDE_idx.Add(new stHdrOO4Oindex { szTableName = "TXHVHIDE",
                                              siIdxId = 1,
                                              szName = "TXHVHIDE_PRIMARY",
                                              siPrimary = 1,
                                              siUnique = 1,
                                              siFldsInKey = 2,
                                              lKeyLen = 20,
                                              siColIdxId = new short[] { 1, 2 } });

            // lBufSize 26 is six above lRecSize 20 here, while in TXHVDISC it is two above. The
            // gap is therefore not a fixed amount and cannot be worked out from the record size.
            TXHVHIDE_tab = new stHdrOO4Otbl { szTableName = "TXHVHIDE",
                                             siNumCol = 2,
                                             lRecSize = 20,
                                             lBufSize = 26,
                                             pColumn = TXHVHIDE_col,
                                             siNumIdx = 1,
                                             siPrimaryIdx = 0,
                                             pIndex = TXHVHIDE_idx };
        }
    }
}
