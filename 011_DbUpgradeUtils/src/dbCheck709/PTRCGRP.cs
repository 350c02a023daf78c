/*
 * Describes the PTRCGRP table as five fixed-width columns with a single unique primary index. The
 * constructor wraps both lists in a header that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck709
{
    public class PTRCGRP
    {
        /// <summary>
        /// Every column is type 2 and takes 8 bytes on a 10-byte stride, so the layout ends at 48,
        /// the same as PTRCGRIH's.
        /// </summary>
        public List<stHdrOO4Ocol> PTRCGRP_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new  stHdrOO4Ocol (){siColId = 1,szName = "PtRcGrp",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
            new  stHdrOO4Ocol (){siColId = 2,szName = "Patient",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8},
            new  stHdrOO4Ocol (){siColId = 3,szName = "RcGroup",siType = 2,lPrec = 10,lBegPos = 20,lEndPos = 28,lMaxLen = 8},
            new  stHdrOO4Ocol (){siColId = 4,szName = "Deleted",siType = 2,lPrec = 5,lBegPos = 30,lEndPos = 38,lMaxLen = 8},
            new  stHdrOO4Ocol (){siColId = 5,szName = "Audit",siType = 2,lPrec = 10,lBegPos = 40,lEndPos = 48,lMaxLen = 8}
        };
        public List<stHdrOO4Oindex> PTRCGRP_idx { get; set; } = new List<stHdrOO4Oindex>();
        public stHdrOO4Otbl PTRCGRP_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTRCGRP_tab;
        }
        public PTRCGRP()
        {
            // The unique primary key is column 1, PtRcGrp, and its lKeyLen 10 equals that column's
            // lPrec.
            PTRCGRP_idx.Add(new stHdrOO4Oindex 
            {
                szTableName = "PTRCGRP",siIdxId = 1,szName = "PTRCGRP_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10
                ,siColIdxId = new Int16[] {1
            }});
            // lRecSize 50 is Audit's lEndPos of 48 plus two. lBufSize 74 is the same as in
            // PTRCGRIH, whose record size is also 50.
            this.PTRCGRP_tab = new stHdrOO4Otbl
            {
                szTableName = "PTRCGRP",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = this.PTRCGRP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.PTRCGRP_idx
            };
        }
    }
}
