/*
 * Fixes the PTRCGRP table layout as data: five columns, one primary index, and a header that the
 * constructor builds from those lists for GetTableDefn to return.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

//-----------------------------------------------------------------------------------------------
// Class 		:	PtRcGrp Table
// Description	:	PtRcGrp Table Definition.
//-----------------------------------------------------------------------------------------------


namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// The geometry matches PTRCGRIH: five 8-wide columns on a 10-position stride. Only PtRcGrp is
    /// indexed, as the unique primary key, with lKeyLen 10 equal to its lPrec.
    /// </summary>
    public class PTRCGRP
    {
        //Table Column Definition
        public List<stHdrOO4Ocol> PTRCGRP_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol(){ siColId=1, szName="PtRcGrp", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=2, szName="Patient", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=3, szName="RcGroup", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=4, szName="Deleted", siType=2, lPrec=5, lBegPos=30, lEndPos=38, lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=5, szName="Audit", siType=2, lPrec=10, lBegPos=40, lEndPos=48, lMaxLen=8}
        };

        //Table Index Definition
        public List<stHdrOO4Oindex> PTRCGRP_idx { get; set; } = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex{ szTableName="PTRCGRP", siIdxId=1, szName= "PTRCGRP_PRIMARY", siPrimary=1, siUnique=1,
                                siFldsInKey=1, lKeyLen=10, siColIdxId=new Int16[] { 1 } }
        };

        //Table Definition
        public stHdrOO4Otbl PTRCGRP_tab { get; set; }

        /// <summary>
        /// lRecSize 50 is Audit's lEndPos 48 plus 2. lBufSize 74 is the same as in PTRCGRIH, whose
        /// column widths are identical.
        /// </summary>
        public PTRCGRP()
        {
            // siPrimaryIdx 0 is the position of PTRCGRP_PRIMARY, the single entry in PTRCGRP_idx.
            PTRCGRP_tab = new stHdrOO4Otbl
            {
                szTableName = "PTRCGRP",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = PTRCGRP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTRCGRP_idx
            };
        }

        //Table Definition
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTRCGRP_tab;
        }

    }

}
