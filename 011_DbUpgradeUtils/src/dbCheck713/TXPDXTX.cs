/*
 * Sets out the TXPDXTX table layout as fixed data. The constructor fills the column list, then the
 * index list, whose entries name columns by siColId, then the table record that takes both lists
 * with their counts. GetTableDefn returns that record. Every offset, size and count is a literal,
 * so a change to one column has to be carried by hand into the later offsets, lRecSize and the
 * indexes.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class TXPDXTX
    {

        public List<stHdrOO4Ocol> TXPDXTX_col { get; set; }

        public List<stHdrOO4Oindex> TXPDXTX_idx { get; set; }

        public stHdrOO4Otbl TXPDXTX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPDXTX_tab;
        }

        public TXPDXTX()
        {
            TXPDXTX_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Columns with siType 2 take lMaxLen 8 whatever their lPrec. Each runs from
                    // lBegPos to lBegPos + 8, and the next starts two past lEndPos, so 0 to 8 is
                    // followed by 10 to 18.
                    siColId = 1,
                    szName = "TxPDx",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "TxPTx",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
            };
            TXPDXTX_idx = new List<stHdrOO4Oindex>() 
            {
                new stHdrOO4Oindex()
                {
                    // siColIdxId lists siColId values, here columns 1 and 2, and siFldsInKey
                    // matches its length. lKeyLen is 10 per key field, so two fields give 20.
                    szTableName="TXPDXTX",
                    siIdxId=1,
                    szName="TXPDXTX_PRIMARY",
                    siPrimary=1,
                    siUnique=1,
                    siFldsInKey=2,
                    lKeyLen=20,
                    siColIdxId = new short[]{1,2}
                },
                new stHdrOO4Oindex()
                {
                    szTableName="TXPDXTX",
                    siIdxId=2,
                    szName="TXPDXTX_TXPTX",
                    siPrimary=0,
                    siUnique=0,
                    siFldsInKey=1,
                    lKeyLen=10,
                    siColIdxId = new short[]{2}
                },

            };
             
            // Assigned last because it reads both lists; built any earlier, it would receive them
            // unset. lRecSize 40 is the last lEndPos, 38, plus 2.
            TXPDXTX_tab = new stHdrOO4Otbl()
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
