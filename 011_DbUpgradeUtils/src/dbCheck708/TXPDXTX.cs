/*
 * Builds a fixed, in-memory description of table TXPDXTX when constructed: four column
 * descriptors, two index descriptors and one table descriptor that holds both lists. GetTableDefn
 * hands out that table descriptor. The index entries point at columns by their siColId values. All
 * values are literals and nothing here checks them, so counts, offsets and key lengths have to be
 * kept consistent by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck708
{
    public class TXPDXTX
    {
        /// <summary>
        /// Column descriptors listed in siColId order. Each lBegPos is the previous lEndPos plus 2,
        /// and lEndPos is lBegPos plus lMaxLen; for example, TxPTx starts at 8 + 2 = 10 and ends at
        /// 10 + 8 = 18.
        /// </summary>
        public List<stHdrOO4Ocol> TXPDXTX_col
        {
            get;
            set;
        }

        public List<stHdrOO4Oindex> TXPDXTX_idx
        {
            get;
            set;
        }

        public stHdrOO4Otbl TXPDXTX_tab
        {
            get;
            set;
        }


        /// <summary>
        /// Returns whatever TXPDXTX_tab holds right now, so a caller that assigns that property
        /// changes what this returns.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPDXTX_tab;
        }

        public TXPDXTX()
        {
        // Table TXPDXTX: columns = 
            TXPDXTX_col = new List<stHdrOO4Ocol>
            {
                // TxPDx 
                new stHdrOO4Ocol() {siColId =1, szName = "TxPDx", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                // TxPTx 
                new stHdrOO4Ocol() {siColId =2, szName = "TxPTx", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                // Deleted 
                new stHdrOO4Ocol() {siColId =3, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                // Audit 
                new stHdrOO4Ocol() {siColId =4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
            };

            // siColIdxId holds siColId values, not list positions. The primary key {1, 2} covers
            // TxPDx and TxPTx, and its lKeyLen of 20 is their lPrec values added, 10 + 10.
            TXPDXTX_idx =
                new List<stHdrOO4Oindex> (){
                    // index TXPDXTX_PRIMARY = TxPDx TxPTx      primary unique 
                    new stHdrOO4Oindex () {szTableName = "TXPDXTX", siIdxId = 1, szName = "TXPDXTX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20,                        siColIdxId = new short[] {1, 2}},
                    // index TXPDXTX_TXPTX = TxPTx            
                    new stHdrOO4Oindex () {szTableName = "TXPDXTX", siIdxId = 2, szName = "TXPDXTX_TXPTX", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,                        siColIdxId = new short[] {2}}
                };


            // Has to come after both lists are assigned, because it takes them in as pColumn and
            // pIndex, and before that they are still null. lRecSize 40 is the last lEndPos, 38,
            // plus 2. siPrimaryIdx 0 is the zero-based position of TXPDXTX_PRIMARY in pIndex.
            TXPDXTX_tab = new stHdrOO4Otbl()
            {szTableName = "TXPDXTX", siNumCol =4, lRecSize =40, lBufSize =58, pColumn = TXPDXTX_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = TXPDXTX_idx};
        }
    }
}
