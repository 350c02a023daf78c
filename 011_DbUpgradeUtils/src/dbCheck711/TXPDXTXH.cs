/*
 * Describes the TXPDXTXH table layout: five 8-byte columns, a unique primary index on the first
 * column, and a non-unique index on the TxPDx/TxPTx pair. The constructor fills the column list,
 * then the index list, then a table record pointing at both, and GetTableDefn returns that record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class TXPDXTXH
    {
    #region TXPDXTXH
    public  List<stHdrOO4Ocol> TXPDXTXH_col { set; get;}
    public  List<stHdrOO4Oindex> TXPDXTXH_idx { set; get;}
    public stHdrOO4Otbl TXPDXTXH_tab { set; get;}
    /// <summary>
    /// Returns the current TXPDXTXH_tab; nothing here rebuilds or checks it.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
        return TXPDXTXH_tab;
    }
    //===============================================
    public TXPDXTXH()
    {
        TXPDXTXH_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol 
            {
                // Every column is siType 2 with lMaxLen 8, placed 10 bytes apart (0, 10, 20, 30,
                // 40), so the fifth column ends at 48. Deleted carries lPrec 5 yet keeps the same
                // 8-byte slot.
                siColId=1,
                szName="TxPDxTxH",
                siType=2,
                lPrec=10,
                lBegPos=0,
                lEndPos=8,
                lMaxLen=8,
            },
            new stHdrOO4Ocol 
            {
                siColId=2,
                szName="TxPDx",
                siType=2,
                lPrec=10,
                lBegPos=10,
                lEndPos=18,
                lMaxLen=8,
            },
            new stHdrOO4Ocol 
            {
                siColId=3,
                szName="TxPTx",
                siType=2,
                lPrec=10,
                lBegPos=20,
                lEndPos=28,
                lMaxLen=8,
            },
            new stHdrOO4Ocol 
            {
                siColId=4,
                szName="Deleted",
                siType=2,
                lPrec=5,
                lBegPos=30,
                lEndPos=38,
                lMaxLen=8,
            },
            new stHdrOO4Ocol 
            {
                siColId=5,
                szName="Audit",
                siType=2,
                lPrec=10,
                lBegPos=40,
                lEndPos=48,
                lMaxLen=8,
            },
        };
        //==========================
        //TxPDxTxH
        List<stHdrOO4Oindex> temp_idx = new List<stHdrOO4Oindex>();
        // The first index keys siColId 1 alone, with lKeyLen 10. The second keys siColId 2 and 3,
        // two fields at 10 each for 20, and is non-unique, so many rows may share one pair.
        temp_idx.Add(new stHdrOO4Oindex()
            {
                szTableName="TXPDXTXH",
                siIdxId=1,
                szName="TXPDXTXH_PRIMARY",
                siPrimary=1,
                siUnique=1,
                siFldsInKey=1,
                lKeyLen=10,
                siColIdxId = new short[] {1, }
            });
        //TxPDx & TxPTx
        temp_idx.Add(new stHdrOO4Oindex()
            {
                szTableName="TXPDXTXH",
                siIdxId=2,
                szName="TXPDXTXH_TXPDXTX",
                siPrimary=0,
                siUnique=0,
                siFldsInKey=2,
                lKeyLen=20,
                siColIdxId = new short[] {2,3, }
            });
        // The table record takes these lists by reference, so this assignment has to come before
        // it. lRecSize 50 is the last lEndPos 48 plus 2, and siPrimaryIdx 0 points at
        // TXPDXTXH_PRIMARY, the first entry in the list.
        TXPDXTXH_idx = temp_idx;
        //=============================
        //=============================
        TXPDXTXH_tab = new stHdrOO4Otbl()
        {
            szTableName="TXPDXTXH",
            siNumCol=5,
            lRecSize=50,
            lBufSize=74,
            pColumn=TXPDXTXH_col,
            siNumIdx=2,
            siPrimaryIdx=0,
            pIndex=TXPDXTXH_idx
        };
        //========
    }//end method
    #endregion TXPDXTXH
}//end class
}//end namespace
