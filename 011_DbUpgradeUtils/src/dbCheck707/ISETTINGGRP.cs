/*
 * Holds the fixed layout of the ISETTINGGRP table as plain data: four column descriptors, one
 * primary-key index and a table header that points at both lists. The constructor builds the lists
 * first and the header last, and GetTableDefn returns that header, through which callers reach the
 * columns and the index.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class ISETTINGGRP
    {
        public List<stHdrOO4Ocol>
            ISETTINGGRP_col
        {
            get;
            set;
        }

        public List<stHdrOO4Oindex>
            ISETTINGGRP_idx
        {
            get;
            set;
        }

        public stHdrOO4Otbl
            ISETTINGGRP_tab
        {
            get;
            set;
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ISETTINGGRP_tab;
        }

        public ISETTINGGRP()
        {
            ISETTINGGRP_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {
                    // Each column runs from lBegPos to lBegPos plus lMaxLen, and the next one
                    // begins two bytes after that end: iSettingGrp spans 0 to 8, ParentId starts
                    // at 10, and Name, with lMaxLen 256, spans 30 to 286.
                    siColId = 1,
                    szName = "iSettingGrp",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 2,
                    szName = "ParentId",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 3,
                    szName = "Priority",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 4,
                    szName = "Name",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 30,
                    lEndPos = 286,
                    lMaxLen = 256}
            };
            ISETTINGGRP_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() {
                    // siColIdxId lists siColId values, so {1} keys on iSettingGrp; lKeyLen 10 is
                    // its lMaxLen 8 plus the 2-byte gap.
                    szTableName = "ISETTINGGRP",
                    siIdxId = 1,
                    szName = "ISETTINGGRP_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {
                        1
                    }
                }
            };
            // Must come after both lists, since pColumn and pIndex take their values here and
            // those properties are null until assigned; lRecSize 288 is the last lEndPos 286 plus
            // 2.
            ISETTINGGRP_tab = new stHdrOO4Otbl()
            {
                szTableName = "ISETTINGGRP",
                siNumCol = 4,
                lRecSize = 288,
                lBufSize = 302,
                pColumn = ISETTINGGRP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ISETTINGGRP_idx
            };
        }
    }
}
