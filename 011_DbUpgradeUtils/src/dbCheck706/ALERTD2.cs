/*
 * Describes the ALERTD2 table as data: nine columns within a 4203-byte record and three indexes,
 * of which only the second is the unique primary one. The constructor fills the column list, then
 * the index list in siIdxId order, then the table entry; that entry names the primary index by its
 * position in that list. GetTableDefn returns the finished entry.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{

    public class ALERTD2
    {

        public List<stHdrOO4Ocol> ALERTD2_col { get; set; }

        public List<stHdrOO4Oindex> ALERTD2_idx { get; set; }

        public stHdrOO4Otbl ALERTD2_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ALERTD2_tab;
        }

        public ALERTD2()
        {
            // Note (siType 1, lPrec 4000) takes 4001 bytes from 170 to 4171. Because of it, Color,
            // IsAllergy and MedAlert start at 4173, 4183 and 4193, and widening Note would shift
            // all three.
            ALERTD2_col = new List<stHdrOO4Ocol>
            {
                //col# 1 Auto

                new stHdrOO4Ocol
                {
                    // Auto is the only column of the primary key. Code, further down, takes lPrec
                    // 7 + 1 = 8 bytes, the same width as the siType 2 columns.
                    siColId = 1,
                    szName = "Auto",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },

                //col# 2 Type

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

                //col# 3 Code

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

                //col# 4 Description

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

                //col# 5 Inactive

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

                //col# 6 Note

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

                //col# 7 Color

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

                //col# 8 IsAllergy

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

                //col# 9 MedAlert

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

            // The order in which indexes are added matters, because siPrimaryIdx on the table
            // entry refers to a list position.
            var tmpIdxALERTD2 = new List<stHdrOO4Oindex>();

            // A non-unique index on Code alone: 8 + 2 gives lKeyLen 10.
            tmpIdxALERTD2.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "ALERTD2",
                    siIdxId = 1,
                    szName = "ALERTD2_Code",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]
                    {
                        3
                    }
                });

            tmpIdxALERTD2.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "ALERTD2",
                    siIdxId = 2,
                    szName = "ALERTD2_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]
                    {
                        1
                    }
                });

            // Keys on Type and then Code (column ids 2 and 3), giving (8 + 2) + (8 + 2) = 20. Code
            // appears in both this index and ALERTD2_Code.
            tmpIdxALERTD2.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "ALERTD2",
                    siIdxId = 3,
                    szName = "ALERTD2_Type",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[]
                    {
                        2,
                        3
                    }
                });

            ALERTD2_idx = tmpIdxALERTD2;

            // siPrimaryIdx 1 is the zero-based position of ALERTD2_PRIMARY (siIdxId 2) in the
            // index list. lRecSize 4203 is MedAlert's lEndPos 4201 plus two, and siNumIdx 3
            // matches the three entries.
            ALERTD2_tab = new stHdrOO4Otbl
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
