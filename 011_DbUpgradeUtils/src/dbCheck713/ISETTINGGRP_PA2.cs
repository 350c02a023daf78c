/*
 * Describes the ISETTINGGRP_PA2 table layout in the same shape as ISETTINGGRP: seven columns and
 * one primary-key index, plus a header built from both and returned by GetTableDefn. Its first
 * four columns repeat ISETTINGGRP's names and offsets, and its three added columns follow from 288
 * onward, so the shared columns keep the same positions in both layouts.
 */
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class ISETTINGGRP_PA2
    {
        public List<stHdrOO4Ocol> ISETTINGGRP_PA2_col { get; set; }
        public List<stHdrOO4Oindex> ISETTINGGRP_PA2_idx { get; set; }
        public stHdrOO4Otbl ISETTINGGRP_PA2_tab { get; set; }

        /// <summary>
        /// Returns the stored header without rebuilding it; the counts in it reflect the lists as
        /// they were when the constructor ran.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ISETTINGGRP_PA2_tab;
        }
        public ISETTINGGRP_PA2()
        {

            ISETTINGGRP_PA2_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Slots chain as lBegPos = previous lEndPos + 2, so SettingGroupType starts at
                    // 286 + 2 = 288. PageId has lPrec 10 yet lMaxLen 8, the same as the lPrec 5
                    // columns, so for siType 2 the slot size does not follow lPrec.
                    siColId=1,
                    szName="iSettingGrp" ,
                    siType=2 ,
                    lPrec=5 ,
                    lBegPos=0 ,
                    lEndPos=8 ,
                    lMaxLen=8 ,
                },
                new stHdrOO4Ocol
                {
                    siColId=2,
                    szName="ParentId" ,
                    siType=2 ,
                    lPrec=5 ,
                    lBegPos=10 ,
                    lEndPos=18 ,
                    lMaxLen=8 ,
                },
                new stHdrOO4Ocol
                {
                    siColId=3,
                    szName="Priority" ,
                    siType=2 ,
                    lPrec=5 ,
                    lBegPos=20 ,
                    lEndPos=28 ,
                    lMaxLen=8 ,
                },
                new stHdrOO4Ocol
                {
                    siColId=4,
                    szName="Name" ,
                    siType=1 ,
                    lPrec=255 ,
                    lBegPos=30,
                    lEndPos=286,
                    lMaxLen= 256
                },
                new stHdrOO4Ocol
                {
                    siColId=5,
                    szName="SettingGroupType",
                    siType=2 ,
                    lPrec=5,
                    lBegPos=288,
                    lEndPos=296,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=6,
                    szName="PageId",
                    siType=2 ,
                    lPrec=10,
                    lBegPos=298,
                    lEndPos=306,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=7,
                    szName="ShowPageSettings",
                    siType=2 ,
                    lPrec=5,
                    lBegPos=308,
                    lEndPos=316,
                    lMaxLen=8
                }};

            // Holds one entry, so its position 0 is what siPrimaryIdx refers to. Adding an index
            // ahead of it would require changing siPrimaryIdx.
            ISETTINGGRP_PA2_idx = new List<stHdrOO4Oindex>();

            // Unique primary key on siColId 1; lKeyLen 10 matches that column's lMaxLen 8 plus 2.
            ISETTINGGRP_PA2_idx.Add(
            new stHdrOO4Oindex
            {
                szTableName = "ISETTINGGRP_PA2",
                siIdxId = 1,
                szName = "ISETTINGGRP_PA2_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1] { 1 }
            }
            );

            // Built after both lists so Count() sees them: siNumCol 7, siNumIdx 1. lRecSize 318 is
            // ShowPageSettings' lEndPos 316 plus 2.
            ISETTINGGRP_PA2_tab = new stHdrOO4Otbl
            {
                szTableName = "ISETTINGGRP_PA2",
                siNumCol = (short)ISETTINGGRP_PA2_col.Count(),
                lRecSize = 318,
                lBufSize = 346,
                pColumn = ISETTINGGRP_PA2_col,
                siNumIdx = (short)ISETTINGGRP_PA2_idx.Count(),
                siPrimaryIdx = 0,
                pIndex = ISETTINGGRP_PA2_idx
            };
        }
    }
}
