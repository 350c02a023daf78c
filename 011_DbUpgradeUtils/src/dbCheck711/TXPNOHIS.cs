/*
 * Describes TXPNOHIS: a leading TxPNoteHistory column followed by the same eight columns as
 * TXPNOTE, with matching types and widths, nine columns in all. It has a unique primary index on
 * the first column and a non-unique index on TxPNote. The constructor builds columns, then
 * indexes, then the table record that refers to both lists, and GetTableDefn returns it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class TXPNOHIS
    {
    #region TXPNOHIS
    public  List<stHdrOO4Ocol> TXPNOHIS_col { set; get;}
    public  List<stHdrOO4Oindex> TXPNOHIS_idx { set; get;}
    public stHdrOO4Otbl TXPNOHIS_tab { set; get;}
    /// <summary>
    /// Returns TXPNOHIS_tab as currently set.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
        return TXPNOHIS_tab;
    }
    //===============================================
    public TXPNOHIS()
    {
        TXPNOHIS_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol 
            {
                // Four siType values appear here (2, 12, 96 and 1), and a column's width follows
                // lMaxLen, not lPrec. The siType 12 Date column has lPrec 1 but an 8-byte slot,
                // while Code (96) and Text (1) take lPrec + 1 bytes, 7 and 4001. So Code runs
                // 50..57, Text starts at 59 and ends at 4060, and every later offset follows from
                // that.
                siColId=1,
                szName="TxPNoteHistory",
                siType=2,
                lPrec=10,
                lBegPos=0,
                lEndPos=8,
                lMaxLen=8,
            },
            new stHdrOO4Ocol 
            {
                siColId=2,
                szName="TxPNote",
                siType=2,
                lPrec=10,
                lBegPos=10,
                lEndPos=18,
                lMaxLen=8,
            },
            new stHdrOO4Ocol 
            {
                siColId=3,
                szName="Patient",
                siType=2,
                lPrec=10,
                lBegPos=20,
                lEndPos=28,
                lMaxLen=8,
            },
            new stHdrOO4Ocol 
            {
                siColId=4,
                szName="TxPlan",
                siType=2,
                lPrec=10,
                lBegPos=30,
                lEndPos=38,
                lMaxLen=8,
            },
            new stHdrOO4Ocol 
            {
                siColId=5,
                szName="Date",
                siType=12,
                lPrec=1,
                lBegPos=40,
                lEndPos=48,
                lMaxLen=8,
            },
            new stHdrOO4Ocol 
            {
                siColId=6,
                szName="Code",
                siType=96,
                lPrec=6,
                lBegPos=50,
                lEndPos=57,
                lMaxLen=7,
            },
            new stHdrOO4Ocol 
            {
                siColId=7,
                szName="Text",
                siType=1,
                lPrec=4000,
                lBegPos=59,
                lEndPos=4060,
                lMaxLen=4001,
            },
            new stHdrOO4Ocol 
            {
                siColId=8,
                szName="Deleted",
                siType=2,
                lPrec=5,
                lBegPos=4062,
                lEndPos=4070,
                lMaxLen=8,
            },
            new stHdrOO4Ocol 
            {
                siColId=9,
                szName="Audit",
                siType=2,
                lPrec=10,
                lBegPos=4072,
                lEndPos=4080,
                lMaxLen=8,
            },
        };
        //==========================
        //TxPNoteHistory
        List<stHdrOO4Oindex> temp_idx = new List<stHdrOO4Oindex>();
        // The primary index keys siColId 1 alone. The second index is non-unique and keys siColId
        // 2, so it groups every row that shares one TxPNote value.
        temp_idx.Add(new stHdrOO4Oindex()
            {
                szTableName="TXPNOHIS",
                siIdxId=1,
                szName="TXPNOHIS_PRIMARY",
                siPrimary=1,
                siUnique=1,
                siFldsInKey=1,
                lKeyLen=10,
                siColIdxId = new short[] {1, }
            });
        //TxPNote
        temp_idx.Add(new stHdrOO4Oindex()
            {
                szTableName="TXPNOHIS",
                siIdxId=2,
                szName="TXPNOHIS_TXPNOTE",
                siPrimary=0,
                siUnique=0,
                siFldsInKey=1,
                lKeyLen=10,
                siColIdxId = new short[] {2, }
            });
        // The table record below reads this list, so it is set first. lRecSize 4082 is Audit's
        // lEndPos 4080 plus 2, ten more than TXPNOTE's 4072 because of the extra leading column.
        // siPrimaryIdx 0 is the list position of TXPNOHIS_PRIMARY.
        TXPNOHIS_idx = temp_idx;
        //=============================
        //=============================
        TXPNOHIS_tab = new stHdrOO4Otbl()
        {
            szTableName="TXPNOHIS",
            siNumCol=9,
            lRecSize=4082,
            lBufSize=4122,
            pColumn=TXPNOHIS_col,
            siNumIdx=2,
            siPrimaryIdx=0,
            pIndex=TXPNOHIS_idx
        };
        //========
    }//end method
    #endregion TXPNOHIS
}//end class
}//end namespace
