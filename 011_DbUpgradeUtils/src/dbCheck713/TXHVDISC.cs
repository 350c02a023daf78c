/*
 * Holds the column, index and table metadata for TXHVDISC, built once in the constructor and read
 * back through GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class TXHVDISC
    {
        public List<stHdrOO4Ocol> TXHVDISC_col { get; set; }
        public List<stHdrOO4Oindex> TXHVDISC_idx { get; set; }
        public stHdrOO4Otbl TXHVDISC_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return TXHVDISC_tab;
        }
        public TXHVDISC()
        {
            // Discipline starts at 10, two bytes after TxHView ends at 8. Its lMaxLen 16 is lPrec
            // 15 plus one, and lRecSize 28 is its end 26 plus 2.
            TXHVDISC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "TxHView", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Discipline", siType = 96, lPrec = 15, lBegPos = 10, lEndPos = 26, lMaxLen = 16 },
            };

            TXHVDISC_idx = new List<stHdrOO4Oindex>();
            // The two-column key is 28 bytes long: (8 + 2) + (16 + 2).
            TXHVDISC_idx.Add(new stHdrOO4Oindex() { szTableName = "TXHVDISC", siIdxId = 1, szName = "TXHVDISC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 28, siColIdxId = new short[] { 1, 2 } });

            TXHVDISC_tab = new stHdrOO4Otbl() { szTableName = "TXHVDISC", siNumCol = 2, lRecSize =  28, lBufSize = 30, pColumn = TXHVDISC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = TXHVDISC_idx, };
        }
    } // class TXHVDISC
}
