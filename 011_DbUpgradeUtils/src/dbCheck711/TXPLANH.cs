/*
 * Describes TXPLANH, which has a leading TxPlanH column followed by the same nine columns as
 * TXPLAN, with the same types and widths. It has a unique primary index on TxPlanH and a
 * non-unique index on TxPlan. The constructor builds columns, then indexes, then a table record
 * referring to both lists, and GetTableDefn returns that record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class TXPLANH
    {
    #region TXPLANH
    public  List<stHdrOO4Ocol> TXPLANH_col { set; get;}
    public  List<stHdrOO4Oindex> TXPLANH_idx { set; get;}
    public stHdrOO4Otbl TXPLANH_tab { set; get;}
    /// <summary>
    /// Returns TXPLANH_tab; the constructor is the only code here that sets it.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
        return TXPLANH_tab;
    }
    //===============================================
    public TXPLANH()
    {
        TXPLANH_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol 
            {
                // Because TxPlanH occupies 0..8, every later column sits exactly 10 bytes further
                // on than its TXPLAN counterpart. For example, Description runs 30..61 instead of
                // 20..51, and Audit ends at 4362 instead of 4352. Text columns (siType 1) take
                // lPrec + 1 bytes, so InactiveReason spans 331..4332.
                siColId=1,
                szName="TxPlanH",
                siType=2,
                lPrec=10,
                lBegPos=0,
                lEndPos=8,
                lMaxLen=8,
            },
            new stHdrOO4Ocol 
            {
                siColId=2,
                szName="TxPlan",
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
                szName="Description",
                siType=1,
                lPrec=30,
                lBegPos=30,
                lEndPos=61,
                lMaxLen=31,
            },
            new stHdrOO4Ocol 
            {
                siColId=5,
                szName="ChiefConcern",
                siType=1,
                lPrec=255,
                lBegPos=63,
                lEndPos=319,
                lMaxLen=256,
            },
            new stHdrOO4Ocol 
            {
                siColId=6,
                szName="Inactive",
                siType=2,
                lPrec=5,
                lBegPos=321,
                lEndPos=329,
                lMaxLen=8,
            },
            new stHdrOO4Ocol 
            {
                siColId=7,
                szName="InactiveReason",
                siType=1,
                lPrec=4000,
                lBegPos=331,
                lEndPos=4332,
                lMaxLen=4001,
            },
            new stHdrOO4Ocol 
            {
                siColId=8,
                szName="InactiveAppUser",
                siType=2,
                lPrec=10,
                lBegPos=4334,
                lEndPos=4342,
                lMaxLen=8,
            },
            new stHdrOO4Ocol 
            {
                siColId=9,
                szName="Deleted",
                siType=2,
                lPrec=5,
                lBegPos=4344,
                lEndPos=4352,
                lMaxLen=8,
            },
            new stHdrOO4Ocol 
            {
                siColId=10,
                szName="Audit",
                siType=2,
                lPrec=10,
                lBegPos=4354,
                lEndPos=4362,
                lMaxLen=8,
            },
        };
        //==========================
        //TxPlanH
        List<stHdrOO4Oindex> temp_idx = new List<stHdrOO4Oindex>();
        // Here the primary index is added first, so siPrimaryIdx below is 0, the reverse of
        // TXPLAN. The second index keys siColId 2 (TxPlan) non-uniquely, so several rows may share
        // one TxPlan value.
        temp_idx.Add(new stHdrOO4Oindex()
            {
                szTableName="TXPLANH",
                siIdxId=1,
                szName="TXPLANH_PRIMARY",
                siPrimary=1,
                siUnique=1,
                siFldsInKey=1,
                lKeyLen=10,
                siColIdxId = new short[] {1, }
            });
        //TxPlan
        temp_idx.Add(new stHdrOO4Oindex()
            {
                szTableName="TXPLANH",
                siIdxId=2,
                szName="TXPLANH_TXPLAN",
                siPrimary=0,
                siUnique=0,
                siFldsInKey=1,
                lKeyLen=10,
                siColIdxId = new short[] {2, }
            });
        // This must be set before the table record is built, since the record reads this property.
        // lRecSize 4364 is the last lEndPos 4362 plus 2. lBufSize 4402 is written as a fixed
        // number and nothing here recomputes it when a column changes.
        TXPLANH_idx = temp_idx;
        //=============================
        //=============================
        TXPLANH_tab = new stHdrOO4Otbl()
        {
            szTableName="TXPLANH",
            siNumCol=10,
            lRecSize=4364,
            lBufSize=4402,
            pColumn=TXPLANH_col,
            siNumIdx=2,
            siPrimaryIdx=0,
            pIndex=TXPLANH_idx
        };
        //========
    }//end method
    #endregion TXPLANH
}//end class
}//end namespace
