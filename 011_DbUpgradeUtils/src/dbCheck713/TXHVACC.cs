/*
 * Describes the TXHVACC table as in-memory metadata: three column entries, one unique primary
 * index over the first two columns, and a table entry built from both, which GetTableDefn returns.
 * The constructor builds the column and index lists before the table entry, because the table
 * entry takes them as pColumn and pIndex.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class TXHVACC
    {
        public List<stHdrOO4Ocol> TXHVACC_col { get; set; }
        public List<stHdrOO4Oindex> TXHVACC_idx { get; set; }
        public stHdrOO4Otbl TXHVACC_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return TXHVACC_tab;
        }
        public TXHVACC()
        {
            TXHVACC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "TxHView", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            };

            TXHVACC_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 20 is each key column's lMaxLen plus 2 added up: (8 + 2) for TxHView and (8
            // + 2) for SLevel; siColIdxId holds siColId values.
            TXHVACC_idx.Add(new stHdrOO4Oindex() { szTableName = "TXHVACC", siIdxId = 1, szName = "TXHVACC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });

            TXHVACC_tab = new stHdrOO4Otbl() { szTableName = "TXHVACC", siNumCol = 3, lRecSize =  30, lBufSize = 42, pColumn = TXHVACC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = TXHVACC_idx, };
        }
    } // class TXHVACC
}
