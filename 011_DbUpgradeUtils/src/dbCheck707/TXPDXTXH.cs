/*
 * Defines the TXPDXTXH table as data: five column entries, two index entries and a table entry
 * assembled from them, returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class TXPDXTXH
    {
        public List<stHdrOO4Ocol> TXPDXTXH_col { get; set; }
        public List<stHdrOO4Oindex> TXPDXTXH_idx { get; set; }
        public stHdrOO4Otbl TXPDXTXH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return TXPDXTXH_tab; }
        public TXPDXTXH()
        {
            // Same 10-byte stride as the other tables here: column n begins at (n − 1) × 10, so
            // the fifth, Audit, begins at 40, ends at 48 and gives lRecSize 50.
            TXPDXTXH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "TxPDxTxH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "TxPDx", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "TxPTx", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }
            };
            // Here the primary key is the single first column, while the second index covers
            // columns 2 and 3 together and is not unique, with lKeyLen 20 for its two columns.
            TXPDXTXH_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() { szTableName = "TXPDXTXH", siIdxId = 1, szName = "TXPDXTXH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1} },
                new stHdrOO4Oindex() { szTableName = "TXPDXTXH", siIdxId = 2, szName = "TXPDXTXH_TXPDXTX", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{2,3} }
            };
            // siNumCol 5 and siNumIdx 2 repeat the list counts, so adding or removing an entry
            // means updating them too.
            TXPDXTXH_tab = new stHdrOO4Otbl() { szTableName = "TXPDXTXH", siNumCol = 5, lRecSize = 50, lBufSize = 74, pColumn = TXPDXTXH_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = TXPDXTXH_idx };
        }
    }
}
