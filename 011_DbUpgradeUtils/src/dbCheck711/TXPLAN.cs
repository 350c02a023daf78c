/*
 * Defines the TXPLAN table: nine columns that mix 8-byte numeric slots with three text columns,
 * one of them 4001 bytes long. It also defines a non-unique Patient index and a unique primary
 * index on TxPlan. The constructor builds the column list, then the indexes, then the table record
 * that refers to both, and GetTableDefn returns that record. The primary index is the second list
 * entry here, and siPrimaryIdx reflects that.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class TXPLAN
    {
    #region TXPLAN
    public  List<stHdrOO4Ocol> TXPLAN_col { set; get;}
    public  List<stHdrOO4Oindex> TXPLAN_idx { set; get;}
    public stHdrOO4Otbl TXPLAN_tab { set; get;}
    /// <summary>
    /// Returns TXPLAN_tab as it is currently set.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
        return TXPLAN_tab;
    }
    //===============================================
    public TXPLAN()
    {
        TXPLAN_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol 
            {
                // Offsets are cumulative: each column starts 2 bytes after the previous lEndPos,
                // and lEndPos = lBegPos + lMaxLen. For siType 1 columns lMaxLen is lPrec + 1, so
                // Description (lPrec 30) takes 31 bytes, 20..51, and ChiefConcern starts at 53.
                // Changing any width shifts every later lBegPos and lEndPos, and also lRecSize.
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
                szName="Description",
                siType=1,
                lPrec=30,
                lBegPos=20,
                lEndPos=51,
                lMaxLen=31,
            },
            new stHdrOO4Ocol 
            {
                siColId=4,
                szName="ChiefConcern",
                siType=1,
                lPrec=255,
                lBegPos=53,
                lEndPos=309,
                lMaxLen=256,
            },
            new stHdrOO4Ocol 
            {
                siColId=5,
                szName="Inactive",
                siType=2,
                lPrec=5,
                lBegPos=311,
                lEndPos=319,
                lMaxLen=8,
            },
            new stHdrOO4Ocol 
            {
                siColId=6,
                szName="InactiveReason",
                siType=1,
                lPrec=4000,
                lBegPos=321,
                lEndPos=4322,
                lMaxLen=4001,
            },
            new stHdrOO4Ocol 
            {
                siColId=7,
                szName="InactiveAppUser",
                siType=2,
                lPrec=10,
                lBegPos=4324,
                lEndPos=4332,
                lMaxLen=8,
            },
            new stHdrOO4Ocol 
            {
                siColId=8,
                szName="Deleted",
                siType=2,
                lPrec=5,
                lBegPos=4334,
                lEndPos=4342,
                lMaxLen=8,
            },
            new stHdrOO4Ocol 
            {
                siColId=9,
                szName="Audit",
                siType=2,
                lPrec=10,
                lBegPos=4344,
                lEndPos=4352,
                lMaxLen=8,
            },
        };
        //==========================
        //Patient
        List<stHdrOO4Oindex> temp_idx = new List<stHdrOO4Oindex>();
        // Patient is added first, so it takes list position 0 even though it is not the primary
        // index. siColIdxId {2} refers to siColId 2, not list position 2.
        temp_idx.Add(new stHdrOO4Oindex()
            {
                szTableName="TXPLAN",
                siIdxId=1,
                szName="TXPLAN_PATIENT",
                siPrimary=0,
                siUnique=0,
                siFldsInKey=1,
                lKeyLen=10,
                siColIdxId = new short[] {2, }
            });
        //TxPlan
        temp_idx.Add(new stHdrOO4Oindex()
            {
                szTableName="TXPLAN",
                siIdxId=2,
                szName="TXPLAN_PRIMARY",
                siPrimary=1,
                siUnique=1,
                siFldsInKey=1,
                lKeyLen=10,
                siColIdxId = new short[] {1, }
            });
        // This is assigned before the table record so that pIndex gets this list rather than null.
        // lRecSize 4354 is Audit's lEndPos 4352 plus 2. siPrimaryIdx 1 is the zero-based position
        // of TXPLAN_PRIMARY, whose siIdxId is 2; if the Add calls are reordered, keep siPrimaryIdx
        // matching that position.
        TXPLAN_idx = temp_idx;
        //=============================
        //=============================
        TXPLAN_tab = new stHdrOO4Otbl()
        {
            szTableName="TXPLAN",
            siNumCol=9,
            lRecSize=4354,
            lBufSize=4386,
            pColumn=TXPLAN_col,
            siNumIdx=2,
            siPrimaryIdx=1,
            pIndex=TXPLAN_idx
        };
        //========
    }//end method
    #endregion TXPLAN
}//end class
}//end namespace
