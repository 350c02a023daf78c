/*
 * Builds, in its constructor, a fixed description of the table TXHVACC from three column
 * descriptors, one index descriptor and a table descriptor that refers to both lists. GetTableDefn
 * returns that table descriptor, and callers reach the columns and the index through its pColumn
 * and pIndex members. Nothing is computed: every size and position is a literal that must agree
 * with the others.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class TXHVACC
    {
        public List<stHdrOO4Ocol> TXHVACC_col         { get; set; }
        public List<stHdrOO4Oindex> TXHVACC_idx       { get; set; }
        public stHdrOO4Otbl TXHVACC_tab               { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXHVACC_tab;
        }
        public TXHVACC()
        {
            // Each column's lEndPos is lBegPos plus lMaxLen, and the next column starts two past
            // that end. TxHView spans 0 to 8, SLevel 10 to 18 and Access 20 to 28, so lRecSize
            // below is 28 + 2 = 30. Each siType 2 column here has lMaxLen 8, whether lPrec is 10
            // or 5.
            TXHVACC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1,
                                   szName = "TxHView",
                                   siType = 2,
                                   lPrec = 10,
                                   lBegPos = 0,
                                   lEndPos = 8,
                                   lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2,
                                   szName = "SLevel",
                                   siType = 2,
                                   lPrec = 10,
                                   lBegPos = 10,
                                   lEndPos = 18,
                                   lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3,
                                   szName = "Access",
                                   siType = 2,
                                   lPrec = 5,
                                   lBegPos = 20,
                                   lEndPos = 28,
                                   lMaxLen = 8 }
            };

            TXHVACC_idx = new List<stHdrOO4Oindex>();
            // siColIdxId lists siColId values, not list positions, and siFldsInKey matches its
            // length. lKeyLen is the sum of lMaxLen + 2 over the key columns, here (8 + 2) + (8 +
            // 2) = 20.
            TXHVACC_idx.Add(new stHdrOO4Oindex { szTableName = "TXHVACC",
                                              siIdxId = 1,
                                              szName = "TXHVACC_PRIMARY",
                                              siPrimary = 1,
                                              siUnique = 1,
                                              siFldsInKey = 2,
                                              lKeyLen = 20,
                                              siColIdxId = new short[] { 1, 2 } });

            // This is built last because it captures both lists; built any earlier, pColumn and
            // pIndex would be null. siNumCol and siNumIdx repeat the list counts. siPrimaryIdx 0
            // equals the list position of the sole index, the one with siPrimary 1, whose own
            // siIdxId is 1.
            TXHVACC_tab = new stHdrOO4Otbl { szTableName = "TXHVACC",
                                             siNumCol = 3,
                                             lRecSize = 30,
                                             lBufSize = 42,
                                             pColumn = TXHVACC_col,
                                             siNumIdx = 1,
                                             siPrimaryIdx = 0,
                                             pIndex = TXHVACC_idx };
        }
    }
}
