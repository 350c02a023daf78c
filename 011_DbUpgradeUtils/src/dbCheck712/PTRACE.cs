/*
 * Fixes the PTRACE table layout as data: four columns, one index, and a header that the
 * constructor builds around the already-filled lists for GetTableDefn to return.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

//-----------------------------------------------------------------------------------------------
// Class 		:	PtRace Table
// Description	:	PtRace Table Definition.
//-----------------------------------------------------------------------------------------------


namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// The only index is the primary key on Patient and Race (siColId 1 and 2), flagged unique, so
    /// the pair together identifies a row. Race is 7 wide (lPrec 6 plus 1), so it spans 10 to 17.
    /// </summary>
    public class PTRACE
    {
        //Table Column Definition
        public List<stHdrOO4Ocol> PTRACE_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol(){ siColId=1, szName="Patient", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=2, szName="Race", siType=96, lPrec=6, lBegPos=10, lEndPos=17, lMaxLen=7},
            new stHdrOO4Ocol(){ siColId=3, szName="Deleted", siType=2, lPrec=5, lBegPos=19, lEndPos=27, lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=4, szName="Audit", siType=2, lPrec=10, lBegPos=29, lEndPos=37, lMaxLen=8}
        };

        //Table Index Definition
        public List<stHdrOO4Oindex> PTRACE_idx { get; set; } = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex{ szTableName="PTRACE", siIdxId=1, szName= "PTRACE_PRIMARY", siPrimary=1, siUnique=1,
                                siFldsInKey=2, lKeyLen=19, siColIdxId=new Int16[] { 1,2 } }
        };

        //Table Definition
        public stHdrOO4Otbl PTRACE_tab { get; set; }

        /// <summary>
        /// lRecSize 39 is Audit's lEndPos 37 plus 2, the same 2-position gap used between columns.
        /// siNumCol 4 and siNumIdx 1 repeat the list lengths.
        /// </summary>
        public PTRACE()
        {
            // siPrimaryIdx is 0 because PTRACE_PRIMARY is the first and only entry in PTRACE_idx.
            PTRACE_tab = new stHdrOO4Otbl
            {
                szTableName = "PTRACE",
                siNumCol = 4,
                lRecSize = 39,
                lBufSize = 50,
                pColumn = PTRACE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTRACE_idx
            };
        }

        //Table Definition
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTRACE_tab;
        }

    }

}
