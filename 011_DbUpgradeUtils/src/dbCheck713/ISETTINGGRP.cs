/*
 * Describes the ISETTINGGRP table layout: the constructor lists four columns and one primary-key
 * index, then builds a table header from both lists, and GetTableDefn returns that header. The
 * same four column slots open ISETTINGGRP_PA2, whose extra columns start at 288, this table's
 * lRecSize.
 */
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class ISETTINGGRP
    {
        public List<stHdrOO4Ocol> ISETTINGGRP_col { get; set; }
        public List<stHdrOO4Oindex> ISETTINGGRP_idx { get; set; }
        /// <summary>
        /// Built last in the constructor from the two lists above, so it is unset until
        /// construction finishes.
        /// </summary>
        public stHdrOO4Otbl ISETTINGGRP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ISETTINGGRP_tab;
        }
        public ISETTINGGRP()
        {

            ISETTINGGRP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Each slot starts 2 after the previous lEndPos and spans lMaxLen. For
                    // example, ParentId runs 10 to 18, and Name runs 30 to 30 + 256 = 286. Name's
                    // lMaxLen is its lPrec 255 plus 1.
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
                }};

            ISETTINGGRP_idx = new List<stHdrOO4Oindex>();

            // As the only index it sits at position 0, which is why siPrimaryIdx below is 0.
            // lKeyLen 10 is the keyed column's lMaxLen 8 plus 2.
            ISETTINGGRP_idx.Add(
            new stHdrOO4Oindex
            {
                szTableName = "ISETTINGGRP",
                siIdxId = 1,
                szName = "ISETTINGGRP_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1] { 1 }
            }
            );

            // Placed after both list assignments because it counts them: siNumCol is 4 and
            // siNumIdx 1, fixed at this point. lRecSize 288 is Name's lEndPos 286 plus 2.
            ISETTINGGRP_tab = new stHdrOO4Otbl
            {
                szTableName = "ISETTINGGRP",
                siNumCol = (short)ISETTINGGRP_col.Count(),
                lRecSize = 288,
                lBufSize = 302,
                pColumn = ISETTINGGRP_col,
                siNumIdx = (short)ISETTINGGRP_idx.Count(),
                siPrimaryIdx = 0,
                pIndex = ISETTINGGRP_idx
            };
        }
    }
}
