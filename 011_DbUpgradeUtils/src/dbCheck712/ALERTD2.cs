/*
 * Builds the fixed ALERTD2 schema: nine column descriptors, three index descriptors and a table
 * descriptor that references both lists and is returned by GetTableDefn. Two indexes are
 * non-unique, one on Code and one on Type plus Code. The unique primary index on Auto sits second
 * in the list, so siPrimaryIdx is 1, not 0. The lists must exist before the table descriptor is
 * built because it keeps references to them.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class ALERTD2
    {
        public List<stHdrOO4Ocol> ALERTD2_col { get; set; }
        public List<stHdrOO4Oindex> ALERTD2_idx { get; set; }
        /// <summary>
        /// Holds the same List objects as the col and idx properties, so edits made through either
        /// path show in both.
        /// </summary>
        public stHdrOO4Otbl ALERTD2_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return ALERTD2_tab; }

        public ALERTD2()
        {
            ALERTD2_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Auto and Type, siType 2, take 8 each, and Code and Description, siType 96,
                    // take lPrec plus one (7 to 8, 127 to 128). Note, siType 1 with lPrec 4000,
                    // takes 4001 and runs from 170 to 4171, so every later column starts at 4173
                    // or beyond.
                    siColId = 1,
                    szName = "Auto",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Type",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Code",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Description",
                    siType = 96,
                    lPrec = 127,
                    lBegPos = 30,
                    lEndPos = 158,
                    lMaxLen = 128
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 160,
                    lEndPos = 168,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Note",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 170,
                    lEndPos = 4171,
                    lMaxLen = 4001
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Color",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4173,
                    lEndPos = 4181,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "IsAllergy",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4183,
                    lEndPos = 4191,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "MedAlert",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4193,
                    lEndPos = 4201,
                    lMaxLen = 8
                }
            };

            this.ALERTD2_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // siPrimary and siUnique are 0 here. lKeyLen is lMaxLen plus 2 for each key
                    // column, so Code gives 8 plus 2, which is 10, and the Type index on Type and
                    // Code gives 10 plus 10, which is 20.
                    szTableName = "ALERTD2",
                    siIdxId = 1,
                    szName = "ALERTD2_Code",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 3 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "ALERTD2",
                    siIdxId = 2,
                    szName = "ALERTD2_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "ALERTD2",
                    siIdxId = 3,
                    szName = "ALERTD2_Type",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 2, 3 }
                }
            };

            // lRecSize 4203 is MedAlert's lEndPos 4201 plus 2; siNumIdx 3 matches the index list,
            // and siPrimaryIdx 1 is the zero-based position of ALERTD2_PRIMARY, whose siIdxId is
            // 2.
            this.ALERTD2_tab = new stHdrOO4Otbl
            {
                szTableName = "ALERTD2",
                siNumCol = 9,
                lRecSize = 4203,
                lBufSize = 4234,
                pColumn = this.ALERTD2_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = this.ALERTD2_idx
            };
        }
    }
}
