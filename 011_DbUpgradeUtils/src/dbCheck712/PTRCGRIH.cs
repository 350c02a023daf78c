/*
 * Fixes the PTRCGRIH table layout as data: five columns, a primary index, and a second two-column
 * index. The constructor wraps the already-filled lists in the header that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

//-----------------------------------------------------------------------------------------------
// Class 		:	PtRcGrIH Table
// Description	:	PtRcGrIH Table Definition.
//-----------------------------------------------------------------------------------------------


namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// All five columns are 8 wide at a 10-position stride, so Audit spans 40 to 48. PTRCGRPKEY
    /// combines PtRcGrp and PtRecall (siColId 2 and 3), with lKeyLen 20, the sum of their lPrec
    /// values of 10. Unlike the primary index, it is not flagged unique.
    /// </summary>
    public class PTRCGRIH
    {
        //Table Column Definition
        public List<stHdrOO4Ocol> PTRCGRIH_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol(){ siColId=1, szName="PtRcGrIH", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=2, szName="PtRcGrp", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=3, szName="PtRecall", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=4, szName="Deleted", siType=2, lPrec=5, lBegPos=30, lEndPos=38, lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=5, szName="Audit", siType=2, lPrec=10, lBegPos=40, lEndPos=48, lMaxLen=8}
        };

        //Table Index Definition
        public List<stHdrOO4Oindex> PTRCGRIH_idx { get; set; } = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex{ szTableName="PTRCGRIH", siIdxId=1, szName= "PTRCGRIH_PRIMARY", siPrimary=1, siUnique=1,
                                siFldsInKey=1, lKeyLen=10, siColIdxId=new Int16[] { 1 } },
            new stHdrOO4Oindex{ szTableName="PTRCGRIH", siIdxId=2, szName= "PTRCGRIH_PTRCGRPKEY", siPrimary=0, siUnique=0,
                                siFldsInKey=2, lKeyLen=20, siColIdxId=new Int16[] { 2,3 } }
        };

        //Table Definition
        public stHdrOO4Otbl PTRCGRIH_tab { get; set; }

        /// <summary>
        /// lRecSize 50 is Audit's lEndPos 48 plus 2. siNumCol 5 and siNumIdx 2 repeat the list
        /// lengths and must change with them.
        /// </summary>
        public PTRCGRIH()
        {
            // siPrimaryIdx 0 selects PTRCGRIH_PRIMARY, which is both the first entry and the one
            // with siPrimary=1.
            PTRCGRIH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTRCGRIH",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = PTRCGRIH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTRCGRIH_idx
            };
        }

        //Table Definition
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the header set in the constructor unless PTRCGRIH_tab has since been
            // reassigned.
            return PTRCGRIH_tab;
        }

    }

}
