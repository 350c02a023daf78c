/*
 * Describes the PTRCGRPH table: six columns, a primary index, and a two-column secondary index.
 * The constructor adds the indexes before building the header from both lists, and GetTableDefn
 * returns that header. The numbers in the header are literals, so they must be kept in step by
 * hand when a column or an index changes.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck709
{
    public class PTRCGRPH
    {
        /// <summary>
        /// These are PTRCGRP's columns behind a leading PtRcGrpH key, so PtRcGrp becomes column 2
        /// and each later column starts ten bytes further on; Audit ends at 58.
        /// </summary>
        public List<stHdrOO4Ocol> PTRCGRPH_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new  stHdrOO4Ocol (){siColId = 1,szName = "PtRcGrpH",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
            new  stHdrOO4Ocol (){siColId = 2,szName = "PtRcGrp",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8},
            new  stHdrOO4Ocol (){siColId = 3,szName = "Patient",siType = 2,lPrec = 10,lBegPos = 20,lEndPos = 28,lMaxLen = 8},
            new  stHdrOO4Ocol (){siColId = 4,szName = "RcGroup",siType = 2,lPrec = 10,lBegPos = 30,lEndPos = 38,lMaxLen = 8},
            new  stHdrOO4Ocol (){siColId = 5,szName = "Deleted",siType = 2,lPrec = 5,lBegPos = 40,lEndPos = 48,lMaxLen = 8},
            new  stHdrOO4Ocol (){siColId = 6,szName = "Audit",siType = 2,lPrec = 10,lBegPos = 50,lEndPos = 58,lMaxLen = 8}
        };
        public List<stHdrOO4Oindex> PTRCGRPH_idx { get; set; } = new List<stHdrOO4Oindex>();
        public stHdrOO4Otbl PTRCGRPH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTRCGRPH_tab;
        }
        public PTRCGRPH()
        {
            // The unique primary key is column 1, PtRcGrpH; added first, it sits at position 0.
            PTRCGRPH_idx.Add(new stHdrOO4Oindex 
            {
                szTableName = "PTRCGRPH",siIdxId = 1,szName = "PTRCGRPH_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10
                ,siColIdxId = new Int16[] {1
            }});
            // The second key covers columns 2 and 3, PtRcGrp followed by Patient, with RcGroup
            // left out. Its lKeyLen of 20 is the two lPrec values of 10 added together.
            PTRCGRPH_idx.Add(new stHdrOO4Oindex 
            {
                szTableName = "PTRCGRPH",siIdxId = 2,szName = "PTRCGRPH_PTRCGRPKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 2,lKeyLen = 20
                ,siColIdxId = new Int16[] {2, 3
            }});
            // lRecSize 60 is Audit's lEndPos of 58 plus two, and lBufSize 90 leaves 30 bytes past
            // it. siNumCol 6 and siNumIdx 2 match the list counts.
            this.PTRCGRPH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTRCGRPH",
                siNumCol = 6,
                lRecSize = 60,
                lBufSize = 90,
                pColumn = this.PTRCGRPH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = this.PTRCGRPH_idx
            };
        }
    }
}
