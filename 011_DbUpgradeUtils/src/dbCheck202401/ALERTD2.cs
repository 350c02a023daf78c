/*
 * Describes the ALERTD2 table: nine columns, including one long Note field, three indexes of which
 * only the second is primary and unique, and a header that ties them together. The column and
 * index lists are built before the header, which takes them as pColumn and pIndex, and
 * GetTableDefn returns the header. Because the primary index is not first, siPrimaryIdx in the
 * header has to point past the Code index.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class ALERTD2 {
        public List<stHdrOO4Ocol> ALERTD2_col { get; set; }
        public List<stHdrOO4Oindex> ALERTD2_idx { get; set; }
        public stHdrOO4Otbl ALERTD2_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ALERTD2_tab;
        }

        public ALERTD2() {
            ALERTD2_col= new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Columns keep the usual layout: each starts two bytes after the prior end,
                    // and lEndPos is lBegPos plus lMaxLen. Note, with siType 1 and lPrec 4000, is
                    // 4001 wide at 170 to 4171, so every column after it starts above 4000: Color
                    // at 4173, IsAllergy at 4183 and MedAlert at 4193.
                    siColId = 1,
                    szName = "Auto",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Type",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Code",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Description",
                    siType = 96,
                    lPrec = 127,
                    lBegPos = 30,
                    lEndPos = 158,
                    lMaxLen = 128
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 160,
                    lEndPos = 168,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Note",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 170,
                    lEndPos = 4171,
                    lMaxLen = 4001
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Color",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4173,
                    lEndPos = 4181,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "IsAllergy",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4183,
                    lEndPos = 4191,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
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

            ALERTD2_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // The Code index is neither unique nor primary. Its one key column, Code, is 8
                    // wide, so lKeyLen is 8 + 2 = 10. The Type index keys Type then Code, giving
                    // 10 + 10 = 20, and the primary index keys Auto alone for 10.
                    szTableName = "ALERTD2",
                    siIdxId = 1,
                    szName = "ALERTD2_Code",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 3 },
                },
                new stHdrOO4Oindex()
                {
                    szTableName = "ALERTD2",
                    siIdxId = 2,
                    szName = "ALERTD2_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 },
                },
                new stHdrOO4Oindex()
                {
                    szTableName = "ALERTD2",
                    siIdxId = 3,
                    szName = "ALERTD2_Type",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 2, 3 },
                }
            };
            // siPrimaryIdx is zero-based while siIdxId counts from one: ALERTD2_PRIMARY has
            // siIdxId 2 and sits at position 1 of pIndex. lRecSize is MedAlert's end plus two,
            // 4201 + 2 = 4203, and siNumIdx 3 must match the three index entries.
            ALERTD2_tab = new stHdrOO4Otbl()
            {
                szTableName = "ALERTD2",
                siNumCol = 9,
                lRecSize = 4203,
                lBufSize = 4234,
                pColumn = ALERTD2_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,

                pIndex = ALERTD2_idx
            };
        }
    }
}
