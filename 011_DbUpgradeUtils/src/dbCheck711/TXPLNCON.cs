/*
 * Describes TXPLNCON, a two-column table whose only index is a unique primary key over both
 * columns, TxPlan then Contract. The constructor builds the columns, the single index and the
 * table record referring to them, and GetTableDefn returns that record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class TXPLNCON
    {
    #region TXPLNCON
    public  List<stHdrOO4Ocol> TXPLNCON_col { set; get;}
    public  List<stHdrOO4Oindex> TXPLNCON_idx { set; get;}
    public stHdrOO4Otbl TXPLNCON_tab { set; get;}
    /// <summary>
    /// Returns TXPLNCON_tab as last set.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
        return TXPLNCON_tab;
    }
    //===============================================
    public TXPLNCON()
    {
        TXPLNCON_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol 
            {
                // Both columns are siType 2 in 8-byte slots at 0 and 10. lRecSize 20 below is the
                // second lEndPos 18 plus 2.
                siColId=1,
                szName="TxPlan",
                siType=2,
                lPrec=10,
                lBegPos=0,
                lEndPos=8,
                lMaxLen=8,
            },
            new stHdrOO4Ocol 
            {
                siColId=2,
                szName="Contract",
                siType=2,
                lPrec=10,
                lBegPos=10,
                lEndPos=18,
                lMaxLen=8,
            },
        };
        //==========================
        //TxPlan & Contract
        List<stHdrOO4Oindex> temp_idx = new List<stHdrOO4Oindex>();
        // With siUnique 1 over {1,2}, one TxPlan value may appear with several Contract values,
        // but each pair only once. lKeyLen 20 is 10 per key field.
        temp_idx.Add(new stHdrOO4Oindex()
            {
                szTableName="TXPLNCON",
                siIdxId=1,
                szName="TXPLNCON_PRIMARY",
                siPrimary=1,
                siUnique=1,
                siFldsInKey=2,
                lKeyLen=20,
                siColIdxId = new short[] {1,2, }
            });
        // This is assigned before the table record captures it. siNumIdx 1 matches the single
        // entry, and siPrimaryIdx 0 selects it.
        TXPLNCON_idx = temp_idx;
        //=============================
        //=============================
        TXPLNCON_tab = new stHdrOO4Otbl()
        {
            szTableName="TXPLNCON",
            siNumCol=2,
            lRecSize=20,
            lBufSize=26,
            pColumn=TXPLNCON_col,
            siNumIdx=1,
            siPrimaryIdx=0,
            pIndex=TXPLNCON_idx
        };
        //========
    }//end method
    #endregion TXPLNCON
}//end class
}//end namespace
