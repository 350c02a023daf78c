/*
 * Fixes the PTRCGRPH table layout as data: six columns, a primary index, and a second two-column
 * index. The constructor wraps the already-filled lists in the header that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

//-----------------------------------------------------------------------------------------------
// Class 		:	PtRcGrpH Table
// Description	:	PtRcGrpH Table Definition.
//-----------------------------------------------------------------------------------------------


namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// The columns are PTRCGRP's five, preceded by a PtRcGrpH column that is the unique primary
    /// key, so each PTRCGRP column sits 10 positions later. PTRCGRPKEY combines PtRcGrp and Patient
    /// (siColId 2 and 3), with lKeyLen 20, the sum of their lPrec values of 10, and it is not
    /// flagged unique.
    /// </summary>
    public class PTRCGRPH
    {
        //Table Column Definition
        public List<stHdrOO4Ocol> PTRCGRPH_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol(){ siColId=1, szName="PtRcGrpH", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=2, szName="PtRcGrp", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=3, szName="Patient", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=4, szName="RcGroup", siType=2, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=5, szName="Deleted", siType=2, lPrec=5, lBegPos=40, lEndPos=48, lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=6, szName="Audit", siType=2, lPrec=10, lBegPos=50, lEndPos=58, lMaxLen=8}
        };

        //Table Index Definition
        public List<stHdrOO4Oindex> PTRCGRPH_idx { get; set; } = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex{ szTableName="PTRCGRPH", siIdxId=1, szName= "PTRCGRPH_PRIMARY", siPrimary=1, siUnique=1,
                                siFldsInKey=1, lKeyLen=10, siColIdxId=new Int16[] { 1 } },
            new stHdrOO4Oindex{ szTableName="PTRCGRPH", siIdxId=2, szName= "PTRCGRPH_PTRCGRPKEY", siPrimary=0, siUnique=0,
                                siFldsInKey=2, lKeyLen=20, siColIdxId=new Int16[] { 2,3 } }
        };

        //Table Definition
        public stHdrOO4Otbl PTRCGRPH_tab { get; set; }

        /// <summary>
        /// lRecSize 60 is Audit's lEndPos 58 plus 2. siNumCol 6 and siNumIdx 2 must stay equal to
        /// the list lengths.
        /// </summary>
        public PTRCGRPH()
        {
            // siPrimaryIdx 0 selects PTRCGRPH_PRIMARY, the first entry and the one with
            // siPrimary=1. Moving it within the list means updating this value.
            PTRCGRPH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTRCGRPH",
                siNumCol = 6,
                lRecSize = 60,
                lBufSize = 90,
                pColumn = PTRCGRPH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTRCGRPH_idx
            };
        }

        //Table Definition
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the current PTRCGRPH_tab, which shares its column and index lists with this
            // class's public properties.
            return PTRCGRPH_tab;
        }

    }

}
