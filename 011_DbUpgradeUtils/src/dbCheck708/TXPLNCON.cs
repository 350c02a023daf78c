/*
 * Describes table TXPLNCON in its constructor: two 8-byte columns and one unique primary index
 * over both of them. Both lists are held by a table descriptor, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck708
{
    public class TXPLNCON
    {
        public List<stHdrOO4Ocol> TXPLNCON_col
        {
            get;
            set;
        }

        public List<stHdrOO4Oindex> TXPLNCON_idx
        {
            get;
            set;
        }

        public stHdrOO4Otbl TXPLNCON_tab
        {
            get;
            set;
        }


        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPLNCON_tab;
        }

        public TXPLNCON()
        {
        // Table TXPLNCON: columns = 
            TXPLNCON_col = new List<stHdrOO4Ocol>
            {
                // TxPlan 
                new stHdrOO4Ocol() {siColId =1, szName = "TxPlan", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                // Contract 
                new stHdrOO4Ocol() {siColId =2, szName = "Contract", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
            };

            // The only index is the primary one, over TxPlan and Contract together. siFldsInKey 2
            // matches the two ids in siColIdxId, and lKeyLen is 10 + 10 = 20.
            TXPLNCON_idx =
                new List<stHdrOO4Oindex> (){
                    // index TXPLNCON_PRIMARY = TxPlan Contract      primary unique 
                    new stHdrOO4Oindex () {szTableName = "TXPLNCON", siIdxId = 1, szName = "TXPLNCON_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20,                        siColIdxId = new short[] {1, 2}}
                };


            // lRecSize 20 is the second column's lEndPos, 18, plus 2. siPrimaryIdx 0 is the single
            // entry in pIndex.
            TXPLNCON_tab = new stHdrOO4Otbl()
            {szTableName = "TXPLNCON", siNumCol =2, lRecSize =20, lBufSize =26, pColumn = TXPLNCON_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = TXPLNCON_idx};
        }
    }
}
