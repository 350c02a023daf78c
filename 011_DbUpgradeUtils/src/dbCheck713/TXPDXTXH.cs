/*
 * Gives the TXPDXTXH table layout as fixed data for five columns and two indexes. The constructor
 * builds the column list, then the index list, then the table record that takes both lists and
 * their counts, and GetTableDefn returns that record. Offsets, sizes and key lengths are literals
 * that depend on each other. Editing one column therefore means re-checking every later lBegPos
 * and lEndPos, lRecSize and any index over that column.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class TXPDXTXH
    {

        public List<stHdrOO4Ocol> TXPDXTXH_col { get; set; }

        public List<stHdrOO4Oindex> TXPDXTXH_idx { get; set; }

        public stHdrOO4Otbl TXPDXTXH_tab { get; set; }

        /// <summary>
        /// Reads the property at call time, so it returns whatever TXPDXTXH_tab holds: the
        /// constructor's record, unless the public setter has replaced it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPDXTXH_tab;
        }

        public TXPDXTXH()
        {
            TXPDXTXH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Offsets step by 10, because each siType 2 column is 8 long and two positions
                    // are left before the next one. Audit, at 40 to 48, ends the record.
                    siColId = 1,
                    szName = "TxPDxTxH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "TxPDx",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "TxPTx",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
            };
            TXPDXTXH_idx = new List<stHdrOO4Oindex>() 
            {
                new stHdrOO4Oindex()
                {
                    // The primary key is column 1 alone, with lKeyLen 10. The second index keys on
                    // siColId 2 then 3, TxPDx then TxPTx, with lKeyLen 20 for its two fields.
                    szTableName="TXPDXTXH",
                    siIdxId=1,
                    szName="TXPDXTXH_PRIMARY",
                    siPrimary=1,
                    siUnique=1,
                    siFldsInKey=1,
                    lKeyLen=10,
                    siColIdxId = new short[]{1}
                },
                new stHdrOO4Oindex()
                {
                    szTableName="TXPDXTXH",
                    siIdxId=2,
                    szName="TXPDXTXH_TXPDXTX",
                    siPrimary=0,
                    siUnique=0,
                    siFldsInKey=2,
                    lKeyLen=20,
                    siColIdxId = new short[]{2,3}
                },

            };
             
            // siPrimaryIdx 0 is the zero-based position of TXPDXTXH_PRIMARY in the index list, one
            // less than its siIdxId of 1. lRecSize 50 is the last lEndPos, 48, plus 2.
            TXPDXTXH_tab = new stHdrOO4Otbl()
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
