/*
 * Builds a fixed definition of the TXPDXTX table in the constructor: four column entries, two
 * index entries and a table entry that refers to both lists, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class TXPDXTX
    {
        public List<stHdrOO4Ocol> TXPDXTX_col { get; set; }
        public List<stHdrOO4Oindex> TXPDXTX_idx { get; set; }
        public stHdrOO4Otbl TXPDXTX_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return TXPDXTX_tab; }
        public TXPDXTX()
        {
            // Each numeric column takes 8 bytes and starts 10 bytes after the previous one, so
            // Audit spans 30 to 38 and the record size of 40 is its end plus 2.
            TXPDXTX_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "TxPDx", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "TxPTx", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
            };
            TXPDXTX_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() { szTableName = "TXPDXTX", siIdxId = 1, szName = "TXPDXTX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{1,2} },
                new stHdrOO4Oindex() { szTableName = "TXPDXTX", siIdxId = 2, szName = "TXPDXTX_TXPTX", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{2} }
            };
            // Built last because it reads both lists, which are still null before the lines above;
            // siPrimaryIdx 0 is the list position of TXPDXTX_PRIMARY, and lKeyLen counts 10 per
            // key column, so two columns give 20.
            TXPDXTX_tab = new stHdrOO4Otbl() { szTableName = "TXPDXTX", siNumCol = 4, lRecSize = 40, lBufSize = 58, pColumn = TXPDXTX_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = TXPDXTX_idx };
        }
    }
}
