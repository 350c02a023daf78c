/*
 * Builds, in its constructor, the expected layout of the TXPDXTX table: four 8-byte columns, a
 * unique primary index on two columns, and a non-unique index on one of them. All of this is
 * wrapped in a single table record that GetTableDefn hands out. The column and index lists are
 * built first and the table record then refers to them, so the record and the public list
 * properties share the same list instances.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class TXPDXTX
    {
    #region TXPDXTX
    public  List<stHdrOO4Ocol> TXPDXTX_col { set; get;}
    public  List<stHdrOO4Oindex> TXPDXTX_idx { set; get;}
    public stHdrOO4Otbl TXPDXTX_tab { set; get;}
    /// <summary>
    /// Returns whatever TXPDXTX_tab holds at the moment. Because its setter is public, that can
    /// differ from the record the constructor built.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
        return TXPDXTX_tab;
    }
    //===============================================
    public TXPDXTX()
    {
        TXPDXTX_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol 
            {
                // Columns sit 10 bytes apart, and each spans lBegPos to lEndPos = lBegPos +
                // lMaxLen. Column 2, for example, runs 10..18, and the 2-byte gap before the next
                // lBegPos repeats after every column.
                siColId=1,
                szName="TxPDx",
                siType=2,
                lPrec=10,
                lBegPos=0,
                lEndPos=8,
                lMaxLen=8,
            },
            new stHdrOO4Ocol 
            {
                siColId=2,
                szName="TxPTx",
                siType=2,
                lPrec=10,
                lBegPos=10,
                lEndPos=18,
                lMaxLen=8,
            },
            new stHdrOO4Ocol 
            {
                siColId=3,
                szName="Deleted",
                siType=2,
                lPrec=5,
                lBegPos=20,
                lEndPos=28,
                lMaxLen=8,
            },
            new stHdrOO4Ocol 
            {
                siColId=4,
                szName="Audit",
                siType=2,
                lPrec=10,
                lBegPos=30,
                lEndPos=38,
                lMaxLen=8,
            },
        };
        //==========================
        //TxPDx & TxPTx
        List<stHdrOO4Oindex> temp_idx = new List<stHdrOO4Oindex>();
        // siColIdxId holds siColId values, not list positions, so {1,2} keys on TxPDx then TxPTx.
        // lKeyLen is 10 per key column, which gives 20 here.
        temp_idx.Add(new stHdrOO4Oindex()
            {
                szTableName="TXPDXTX",
                siIdxId=1,
                szName="TXPDXTX_PRIMARY",
                siPrimary=1,
                siUnique=1,
                siFldsInKey=2,
                lKeyLen=20,
                siColIdxId = new short[] {1,2, }
            });
        //TxPTx
        temp_idx.Add(new stHdrOO4Oindex()
            {
                szTableName="TXPDXTX",
                siIdxId=2,
                szName="TXPDXTX_TXPTX",
                siPrimary=0,
                siUnique=0,
                siFldsInKey=1,
                lKeyLen=10,
                siColIdxId = new short[] {2, }
            });
        // Both lists must be assigned before the table record below is created, because it reads
        // TXPDXTX_col and TXPDXTX_idx at that moment; created earlier, it would hold null for
        // them. lRecSize 40 is the last lEndPos 38 plus 2, and siPrimaryIdx 0 is the zero-based
        // list position of TXPDXTX_PRIMARY.
        TXPDXTX_idx = temp_idx;
        //=============================
        //=============================
        TXPDXTX_tab = new stHdrOO4Otbl()
        {
            szTableName="TXPDXTX",
            siNumCol=4,
            lRecSize=40,
            lBufSize=58,
            pColumn=TXPDXTX_col,
            siNumIdx=2,
            siPrimaryIdx=0,
            pIndex=TXPDXTX_idx
        };
        //========
    }//end method
    #endregion TXPDXTX
}//end class
}//end namespace
