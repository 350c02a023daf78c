/*
 * Describes TXPOPAP: five 8-byte columns and one unique primary index over the
 * TxPOpt/ConsultantType pair. The constructor builds the columns, then the index, then the table
 * record that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class TXPOPAP
    {
    #region TXPOPAP
    public  List<stHdrOO4Ocol> TXPOPAP_col { set; get;}
    public  List<stHdrOO4Oindex> TXPOPAP_idx { set; get;}
    public stHdrOO4Otbl TXPOPAP_tab { set; get;}
    /// <summary>
    /// Returns TXPOPAP_tab as currently set.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
        return TXPOPAP_tab;
    }
    //===============================================
    public TXPOPAP()
    {
        TXPOPAP_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol 
            {
                // All five columns share the 10-byte stride (0, 10, 20, 30, 40). AppDateTime is
                // siType 12 with lPrec 1 but still fills an 8-byte slot, and ConsultantType and
                // Approved have lPrec 5 with the same width.
                siColId=1,
                szName="TxPOpt",
                siType=2,
                lPrec=10,
                lBegPos=0,
                lEndPos=8,
                lMaxLen=8,
            },
            new stHdrOO4Ocol 
            {
                siColId=2,
                szName="ConsultantType",
                siType=2,
                lPrec=5,
                lBegPos=10,
                lEndPos=18,
                lMaxLen=8,
            },
            new stHdrOO4Ocol 
            {
                siColId=3,
                szName="AppUser",
                siType=2,
                lPrec=10,
                lBegPos=20,
                lEndPos=28,
                lMaxLen=8,
            },
            new stHdrOO4Ocol 
            {
                siColId=4,
                szName="AppDateTime",
                siType=12,
                lPrec=1,
                lBegPos=30,
                lEndPos=38,
                lMaxLen=8,
            },
            new stHdrOO4Ocol 
            {
                siColId=5,
                szName="Approved",
                siType=2,
                lPrec=5,
                lBegPos=40,
                lEndPos=48,
                lMaxLen=8,
            },
        };
        //==========================
        //TxPOpt & ConsultantType
        List<stHdrOO4Oindex> temp_idx = new List<stHdrOO4Oindex>();
        // The key combines siColId 1 and 2, so each TxPOpt value can hold one row per
        // ConsultantType. lKeyLen is 20, 10 per field, even though ConsultantType's lPrec is 5.
        temp_idx.Add(new stHdrOO4Oindex()
            {
                szTableName="TXPOPAP",
                siIdxId=1,
                szName="TXPOPAP_PRIMARY",
                siPrimary=1,
                siUnique=1,
                siFldsInKey=2,
                lKeyLen=20,
                siColIdxId = new short[] {1,2, }
            });
        // This is assigned before the table record captures it. lRecSize 50 is the last lEndPos 48
        // plus 2, and siPrimaryIdx 0 selects the only index.
        TXPOPAP_idx = temp_idx;
        //=============================
        //=============================
        TXPOPAP_tab = new stHdrOO4Otbl()
        {
            szTableName="TXPOPAP",
            siNumCol=5,
            lRecSize=50,
            lBufSize=74,
            pColumn=TXPOPAP_col,
            siNumIdx=1,
            siPrimaryIdx=0,
            pIndex=TXPOPAP_idx
        };
        //========
    }//end method
    #endregion TXPOPAP
}//end class
}//end namespace
