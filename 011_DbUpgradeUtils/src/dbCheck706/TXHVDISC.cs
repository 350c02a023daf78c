/*
 * Describes the two-column table TXHVDISC: the constructor fills a column list and a one-entry
 * index list, then builds a table descriptor that refers to both, and GetTableDefn returns that
 * descriptor. The only index covers both columns and is flagged unique, so each TxHView and
 * Discipline pair is marked unique.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class TXHVDISC
    {
        public List<stHdrOO4Ocol> TXHVDISC_col        { get; set; }
        public List<stHdrOO4Oindex> TXHVDISC_idx      { get; set; }
        public stHdrOO4Otbl TXHVDISC_tab              { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXHVDISC_tab;
        }
        public TXHVDISC()
        {
            // Discipline is the only column here whose lMaxLen is lPrec + 1 (15 + 1 = 16) rather
            // than 8. It therefore spans 10 to 26, and lRecSize becomes 26 + 2 = 28.
            TXHVDISC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1,
                                   szName = "TxHView",
                                   siType = 2,
                                   lPrec = 10,
                                   lBegPos = 0,
                                   lEndPos = 8,
                                   lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2,
                                   szName = "Discipline",
                                   siType = 96,
                                   lPrec = 15,
                                   lBegPos = 10,
                                   lEndPos = 26,
                                   lMaxLen = 16 }
            };

            TXHVDISC_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 28 counts lMaxLen + 2 for each key column, (8 + 2) + (16 + 2), not the
            // precisions 10 + 15 = 25. Changing Discipline's width means updating lKeyLen,
            // lRecSize and the positions together.
            TXHVDISC_idx.Add(new stHdrOO4Oindex { szTableName = "TXHVDISC",
                                              siIdxId = 1,
                                              szName = "TXHVDISC_PRIMARY",
                                              siPrimary = 1,
                                              siUnique = 1,
                                              siFldsInKey = 2,
                                              lKeyLen = 28,
                                              siColIdxId = new short[] { 1, 2 } });

            // lRecSize 28 equals lKeyLen because the key uses every column. lBufSize 30 is a
            // separate literal and is not derived from the column values.
            TXHVDISC_tab = new stHdrOO4Otbl { szTableName = "TXHVDISC",
                                             siNumCol = 2,
                                             lRecSize = 28,
                                             lBufSize = 30,
                                             pColumn = TXHVDISC_col,
                                             siNumIdx = 1,
                                             siPrimaryIdx = 0,
                                             pIndex = TXHVDISC_idx };
        }
    }
}
