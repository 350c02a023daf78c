/*
 * Builds a fixed, in-memory description of the TXPDXTXH table: five columns with their byte
 * positions, two indexes that point at columns by id, and a header that links both lists with
 * counts and sizes. The constructor builds the lists before the header that refers to them, and
 * GetTableDefn returns that header.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class TXPDXTXH
    {
        public List<dbCheckShared.stHdrOO4Ocol> TXPDXTXH_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> TXPDXTXH_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl TXPDXTXH_tab { get; set; }

        /// <summary>
        /// Returns the same header instance that the constructor stored, not a copy.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TXPDXTXH_tab;
        }

        public TXPDXTXH()
        {
            // Five 8-byte columns sit at 10-byte steps, so Audit spans 40..48 and lRecSize is 48 +
            // 2 = 50.
            TXPDXTXH_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId =1, szName="TxPDxTxH", siType =2, lPrec =10, lBegPos =0, lEndPos =8, lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol { siColId =2, szName="TxPDx", siType =2, lPrec =10, lBegPos =10, lEndPos =18, lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol { siColId =3, szName="TxPTx", siType =2, lPrec =10, lBegPos =20, lEndPos =28, lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol { siColId =4, szName="Deleted", siType =2, lPrec =5, lBegPos =30, lEndPos =38, lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol { siColId =5, szName="Audit", siType =2, lPrec =10, lBegPos =40, lEndPos =48, lMaxLen =8}
            };

            // siColIdxId holds siColId values, so {2,3} keys TxPDx then TxPTx, and lKeyLen is 20.
            // This second index is marked non-unique.
            TXPDXTXH_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex { szTableName="TXPDXTXH", siIdxId =1, szName="TXPDXTXH_PRIMARY", siPrimary =1, siUnique =1, siFldsInKey =1, lKeyLen =10, siColIdxId = new short[]{1} },
                new dbCheckShared.stHdrOO4Oindex { szTableName="TXPDXTXH", siIdxId =2, szName="TXPDXTXH_TXPDXTX", siPrimary =0, siUnique =0, siFldsInKey =2, lKeyLen =20, siColIdxId = new short[]{2,3} }
            };

            // siNumCol and siNumIdx are literals, not list counts, so they must be changed by hand
            // whenever a column or index is added. siPrimaryIdx 0 is the list position of
            // TXPDXTXH_PRIMARY.
            TXPDXTXH_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "TXPDXTXH",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = TXPDXTXH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = TXPDXTXH_idx
            };
        }
    }
}
