/*
 * Describes the ADDRESS table as data: five column entries at fixed byte positions within one
 * record, one unique primary index over three of those columns, and a table entry that ties both
 * together with the record size. The constructor fills the column list, then the index list, then
 * the table entry that reads both lists, and GetTableDefn returns that entry.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class ADDRESS
    {

        public List<stHdrOO4Ocol> ADDRESS_col { get; set; }

        public List<stHdrOO4Oindex> ADDRESS_idx { get; set; }

        public stHdrOO4Otbl ADDRESS_tab { get; set; }

        /// <summary>
        /// Returns whatever ADDRESS_tab holds now; since its setter is public, that can differ from
        /// the entry the constructor built.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ADDRESS_tab;
        }

        public ADDRESS()
        {
            ADDRESS_col = new List<stHdrOO4Ocol>
            {
                //col# 1 Postal

                new stHdrOO4Ocol
                {
                    // Each column spans lMaxLen bytes starting at lBegPos, so lEndPos = lBegPos +
                    // lMaxLen (0 + 16 = 16), and the next column begins two bytes after that end,
                    // as Street does at 18.
                    siColId = 1,
                    szName = "Postal",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 0,
                    lEndPos = 16,
                    lMaxLen = 16
                },

                //col# 2 Street

                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Street",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 18,
                    lEndPos = 49,
                    lMaxLen = 31
                },

                //col# 3 HouseStart

                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "HouseStart",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 51,
                    lEndPos = 58,
                    lMaxLen = 7
                },

                //col# 4 HouseEnd

                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "HouseEnd",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 60,
                    lEndPos = 67,
                    lMaxLen = 7
                },

                //col# 5 Flag

                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Flag",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 69,
                    lEndPos = 77,
                    lMaxLen = 8
                }
            };

            // lKeyLen adds lMaxLen plus two for each key column: Postal 18, HouseStart 9 and Flag
            // 10 give 37. The values in siColIdxId are the 1-based siColId numbers, not list
            // positions.
            var tmpIdxADDRESS = new List<stHdrOO4Oindex>();

            tmpIdxADDRESS.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "ADDRESS",
                    siIdxId = 1,
                    szName = "ADDRESS_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 3,
                    lKeyLen = 37,
                    siColIdxId = new short[]
                    {
                        1,
                        3,
                        5
                    }
                });

            ADDRESS_idx = tmpIdxADDRESS;

            // Built last because it reads ADDRESS_col and ADDRESS_idx here. lRecSize 79 is Flag's
            // lEndPos 77 plus the two-byte gap. siPrimaryIdx 0 is the zero-based position of
            // ADDRESS_PK in the index list.
            ADDRESS_tab = new stHdrOO4Otbl
            {
                szTableName = "ADDRESS",
                siNumCol = 5,
                lRecSize = 79,
                lBufSize = 90,
                pColumn = ADDRESS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ADDRESS_idx
            };
        }
    }
}
