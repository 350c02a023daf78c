/*
 * Fixes the PTRACEH table layout as data: five columns, one primary index, and a header built in
 * the constructor from the already-filled lists and returned by GetTableDefn.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

//-----------------------------------------------------------------------------------------------
// Class 		:	PtRaceH Table
// Description	:	PtRaceH Table Definition.
//-----------------------------------------------------------------------------------------------


namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// Compared with PTRACE, a leading PtRaceH column is the single-column unique primary key, and
    /// Patient and Race move 10 positions right. Race, 7 wide, spans 20 to 27, so Deleted starts at
    /// 29.
    /// </summary>
    public class PTRACEH
    {
        //Table Column Definition
        public List<stHdrOO4Ocol> PTRACEH_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol(){ siColId=1, szName="PtRaceH", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=2, szName="Patient", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=3, szName="Race", siType=96, lPrec=6, lBegPos=20, lEndPos=27, lMaxLen=7},
            new stHdrOO4Ocol(){ siColId=4, szName="Deleted", siType=2, lPrec=5, lBegPos=29, lEndPos=37, lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=5, szName="Audit", siType=2, lPrec=10, lBegPos=39, lEndPos=47, lMaxLen=8}
        };

        //Table Index Definition
        public List<stHdrOO4Oindex> PTRACEH_idx { get; set; } = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex{ szTableName="PTRACEH", siIdxId=1, szName= "PTRACEH_PRIMARY", siPrimary=1, siUnique=1,
                                siFldsInKey=1, lKeyLen=10, siColIdxId=new Int16[] { 1 } }
        };

        //Table Definition
        public stHdrOO4Otbl PTRACEH_tab { get; set; }

        /// <summary>
        /// lRecSize 49 is Audit's lEndPos 47 plus 2. siNumCol 5 and siNumIdx 1 must follow the list
        /// lengths.
        /// </summary>
        public PTRACEH()
        {
            // siPrimaryIdx 0 is the position of PTRACEH_PRIMARY, the only index.
            PTRACEH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTRACEH",
                siNumCol = 5,
                lRecSize = 49,
                lBufSize = 66,
                pColumn = PTRACEH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTRACEH_idx
            };
        }

        //Table Definition
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTRACEH_tab;
        }

    }

}
