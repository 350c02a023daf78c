/*
 * Describes table TXPDXTXH at construction time: five column descriptors, a primary index and a
 * secondary index, all held by a table descriptor that GetTableDefn returns. The table descriptor
 * is built last because it takes in the column and index lists. Every number is a literal, so the
 * counts, offsets and key lengths must agree with each other by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck708
{
    public class TXPDXTXH
    {
        public List<stHdrOO4Ocol> TXPDXTXH_col
        {
            get;
            set;
        }

        public List<stHdrOO4Oindex> TXPDXTXH_idx
        {
            get;
            set;
        }

        public stHdrOO4Otbl TXPDXTXH_tab
        {
            get;
            set;
        }


        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPDXTXH_tab;
        }

        public TXPDXTXH()
        {
        // Table TXPDXTXH: columns = 
            TXPDXTXH_col = new List<stHdrOO4Ocol>
            {
                // TxPDxTxH 
                new stHdrOO4Ocol() {siColId =1, szName = "TxPDxTxH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                // TxPDx 
                new stHdrOO4Ocol() {siColId =2, szName = "TxPDx", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                // TxPTx 
                new stHdrOO4Ocol() {siColId =3, szName = "TxPTx", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                // Deleted 
                new stHdrOO4Ocol() {siColId =4, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                // Audit 
                new stHdrOO4Ocol() {siColId =5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }
            };

            // The primary key uses only siColId 1 (TxPDxTxH, lKeyLen 10). The second index uses
            // siColId 2 and 3, which are TxPDx and TxPTx here, so siFldsInKey is 2 and lKeyLen is
            // 10 + 10 = 20.
            TXPDXTXH_idx =
                new List<stHdrOO4Oindex> (){
                    // index TXPDXTXH_PRIMARY = TxPDxTxH      primary unique 
                    new stHdrOO4Oindex () {szTableName = "TXPDXTXH", siIdxId = 1, szName = "TXPDXTXH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,                        siColIdxId = new short[] {1}},
                    // index TXPDXTXH_TXPDXTX = TxPDx TxPTx      
                    new stHdrOO4Oindex () {szTableName = "TXPDXTXH", siIdxId = 2, szName = "TXPDXTXH_TXPDXTX", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20,                        siColIdxId = new short[] {2, 3}}
                };


            // siNumCol 5 and siNumIdx 2 match the entry counts of the two lists, and siPrimaryIdx
            // 0 points at the first index entry. lRecSize 50 is the last lEndPos, 48, plus 2.
            TXPDXTXH_tab = new stHdrOO4Otbl()
            {szTableName = "TXPDXTXH", siNumCol =5, lRecSize =50, lBufSize =74, pColumn = TXPDXTXH_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = TXPDXTXH_idx};
        }
    }
}
