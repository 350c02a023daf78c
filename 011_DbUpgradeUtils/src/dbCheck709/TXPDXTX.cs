/*
 * Builds a fixed, in-memory description of the TXPDXTX table: four column entries with their byte
 * positions in a record, two index entries that point at columns by id, and a table header that
 * links both lists and carries counts and sizes. The constructor fills everything in, and
 * GetTableDefn returns the header.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class TXPDXTX
    {
        public List<dbCheckShared.stHdrOO4Ocol> TXPDXTX_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> TXPDXTX_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl TXPDXTX_tab { get; set; }

        /// <summary>
        /// Returns the header object itself rather than a copy, so any change made through the
        /// result also shows through TXPDXTX_tab.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TXPDXTX_tab;
        }

        public TXPDXTX()
        {
            // Each column gets lMaxLen 8 plus 2 bytes. TxPDx spans 0..8 and TxPTx starts at 10,
            // which makes lRecSize 40, the last lEndPos 38 plus 2.
            TXPDXTX_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId =1, szName="TxPDx", siType =2, lPrec =10, lBegPos =0, lEndPos =8, lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol { siColId =2, szName="TxPTx", siType =2, lPrec =10, lBegPos =10, lEndPos =18, lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol { siColId =3, szName="Deleted", siType =2, lPrec =5, lBegPos =20, lEndPos =28, lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol { siColId =4, szName="Audit", siType =2, lPrec =10, lBegPos =30, lEndPos =38, lMaxLen =8}
            };

            // The primary key covers column ids 1 and 2, so siFldsInKey is 2 and lKeyLen is 2 × 10
            // = 20.
            TXPDXTX_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex { szTableName="TXPDXTX", siIdxId =1, szName="TXPDXTX_PRIMARY", siPrimary =1, siUnique =1, siFldsInKey =2, lKeyLen =20, siColIdxId = new short[]{1,2} },
                new dbCheckShared.stHdrOO4Oindex { szTableName="TXPDXTX", siIdxId =2, szName="TXPDXTX_TXPTX", siPrimary =0, siUnique =0, siFldsInKey =1, lKeyLen =10, siColIdxId = new short[]{2} }
            };

            // The table is built last because it reads the two lists above; if it came first,
            // pColumn and pIndex would be null.
            TXPDXTX_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "TXPDXTX",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = TXPDXTX_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = TXPDXTX_idx
            };
        }
    }
}
