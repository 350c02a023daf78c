/*
 * Builds an in-memory description of the ISETTINGGRP table: four columns at fixed byte offsets,
 * one primary-key index, and a header holding both lists and their counts. The constructor fills
 * the columns, then the index, then the header, and GetTableDefn returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class ISETTINGGRP
    {
        public List<stHdrOO4Ocol> ISETTINGGRP_col { get; set; }
        public List<stHdrOO4Oindex> ISETTINGGRP_idx { get; set; }
        public stHdrOO4Otbl ISETTINGGRP_tab { get; set; }

        /// <summary>
        /// Returns the current ISETTINGGRP_tab, which a caller may have replaced through its public
        /// setter after construction.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ISETTINGGRP_tab;
        }

        /// <summary>
        /// List of required elements
        /// </summary>
        public ISETTINGGRP()
        {
            // Each lBegPos is the previous lEndPos plus 2, so the three siType 2 columns sit at 0,
            // 10 and 20, each 8 long, and Name starts at 30. Name's lMaxLen 256 is lPrec 255 plus
            // 1, which ends it at 286.
            ISETTINGGRP_col = new List<stHdrOO4Ocol>
            {
                //Colomn ID = 1
                new stHdrOO4Ocol{
                        // ISETTINGGRP_PK names this column through siColIdxId { 1 }, so changing
                        // siColId here breaks that link.
                        siColId = 1,
                        szName = "iSettingGrp",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 0,
                        lEndPos = 8,
                        lMaxLen = 8
                    },
                //Colomn ID = 2
                new stHdrOO4Ocol{
                        siColId = 2,
                        szName = "ParentId",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 10,
                        lEndPos = 18,
                        lMaxLen = 8
                    },
               //Colomn ID = 3
                new stHdrOO4Ocol{
                        siColId = 3,
                        szName = "Priority",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 20,
                        lEndPos = 28,
                        lMaxLen = 8
                    },
                //Colomn ID = 4
                new stHdrOO4Ocol{
                        siColId = 4,
                        szName = "Name",
                        siType = 1,
                        lPrec = 255,
                        lBegPos = 30,
                        lEndPos = 286,
                        lMaxLen = 256
                    }
            }; //ISETTINGGRP_col

            //Index
            ISETTINGGRP_idx = new List<stHdrOO4Oindex>();

            // ISETTINGGRP_PK
            // Key length is 8 + 2 = 10 for the single numeric column iSettingGrp.
            ISETTINGGRP_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "ISETTINGGRP",
                siIdxId = 1,
                szName = "ISETTINGGRP_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // lRecSize 288 is Name's lEndPos 286 plus 2. siPrimaryIdx 0 is the list position of
            // the only index, and siNumCol 4 and siNumIdx 1 equal the list counts.
            ISETTINGGRP_tab = new stHdrOO4Otbl
            {
                szTableName = "ISETTINGGRP",
                siNumCol = 4,
                lRecSize = 288,
                lBufSize = 302,
                pColumn = ISETTINGGRP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ISETTINGGRP_idx
            }; //ISETTINGGRP_tab
        } //End of ISETTINGGRP:ISETTINGGRP()


    } //End of ISETTINGGRP
} //End of namespace
