/*
 * Describes the TXPNOTE table: eight columns including a date, a 7-byte code and a 4001-byte text
 * column. It has a non-unique Patient index and a unique primary index on TxPNote, in that list
 * order. The constructor builds columns, then indexes, then a table record that refers to both
 * lists, and GetTableDefn returns that record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class TXPNOTE
    {
    #region TXPNOTE
    public  List<stHdrOO4Ocol> TXPNOTE_col { set; get;}
    public  List<stHdrOO4Oindex> TXPNOTE_idx { set; get;}
    public stHdrOO4Otbl TXPNOTE_tab { set; get;}
    /// <summary>
    /// Returns TXPNOTE_tab as currently set.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
        return TXPNOTE_tab;
    }
    //===============================================
    public TXPNOTE()
    {
        TXPNOTE_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol 
            {
                // Slots run 10 bytes apart through Date (30..38). Code then takes lPrec 6 + 1 = 7
                // bytes (40..47), so Text starts at 49 and its 4001 bytes end at 4050. That pushes
                // Deleted to 4052 and Audit to 4062..4070.
                siColId=1,
                szName="TxPNote",
                siType=2,
                lPrec=10,
                lBegPos=0,
                lEndPos=8,
                lMaxLen=8,
            },
            new stHdrOO4Ocol 
            {
                siColId=2,
                szName="Patient",
                siType=2,
                lPrec=10,
                lBegPos=10,
                lEndPos=18,
                lMaxLen=8,
            },
            new stHdrOO4Ocol 
            {
                siColId=3,
                szName="TxPlan",
                siType=2,
                lPrec=10,
                lBegPos=20,
                lEndPos=28,
                lMaxLen=8,
            },
            new stHdrOO4Ocol 
            {
                siColId=4,
                szName="Date",
                siType=12,
                lPrec=1,
                lBegPos=30,
                lEndPos=38,
                lMaxLen=8,
            },
            new stHdrOO4Ocol 
            {
                siColId=5,
                szName="Code",
                siType=96,
                lPrec=6,
                lBegPos=40,
                lEndPos=47,
                lMaxLen=7,
            },
            new stHdrOO4Ocol 
            {
                siColId=6,
                szName="Text",
                siType=1,
                lPrec=4000,
                lBegPos=49,
                lEndPos=4050,
                lMaxLen=4001,
            },
            new stHdrOO4Ocol 
            {
                siColId=7,
                szName="Deleted",
                siType=2,
                lPrec=5,
                lBegPos=4052,
                lEndPos=4060,
                lMaxLen=8,
            },
            new stHdrOO4Ocol 
            {
                siColId=8,
                szName="Audit",
                siType=2,
                lPrec=10,
                lBegPos=4062,
                lEndPos=4070,
                lMaxLen=8,
            },
        };
        //==========================
        //Patient
        List<stHdrOO4Oindex> temp_idx = new List<stHdrOO4Oindex>();
        // Patient is added first, so it takes list position 0, and the primary index on TxPNote
        // comes second.
        temp_idx.Add(new stHdrOO4Oindex()
            {
                szTableName="TXPNOTE",
                siIdxId=1,
                szName="TXPNOTE_PATIENT",
                siPrimary=0,
                siUnique=0,
                siFldsInKey=1,
                lKeyLen=10,
                siColIdxId = new short[] {2, }
            });
        //TxPNote
        temp_idx.Add(new stHdrOO4Oindex()
            {
                szTableName="TXPNOTE",
                siIdxId=2,
                szName="TXPNOTE_PRIMARY",
                siPrimary=1,
                siUnique=1,
                siFldsInKey=1,
                lKeyLen=10,
                siColIdxId = new short[] {1, }
            });
        // This is set before the table record, which stores this list in pIndex. siPrimaryIdx 1 is
        // the zero-based position of TXPNOTE_PRIMARY (siIdxId 2), the same arrangement as TXPLAN.
        // lRecSize 4072 is the last lEndPos 4070 plus 2.
        TXPNOTE_idx = temp_idx;
        //=============================
        //=============================
        TXPNOTE_tab = new stHdrOO4Otbl()
        {
            szTableName="TXPNOTE",
            siNumCol=8,
            lRecSize=4072,
            lBufSize=4106,
            pColumn=TXPNOTE_col,
            siNumIdx=2,
            siPrimaryIdx=1,
            pIndex=TXPNOTE_idx
        };
        //========
    }//end method
    #endregion TXPNOTE
}//end class
}//end namespace
