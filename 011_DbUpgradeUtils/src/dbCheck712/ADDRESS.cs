/*
 * Builds a fixed schema for the ADDRESS table: five column descriptors, one primary-key index and
 * a table descriptor that points at both lists, which GetTableDefn returns. The lists are filled
 * before the table descriptor because it stores references to them; building it first would leave
 * pColumn and pIndex null.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class ADDRESS
    {
        public List<stHdrOO4Ocol> ADDRESS_col { get; set; }
        public List<stHdrOO4Oindex> ADDRESS_idx { get; set; }
        public stHdrOO4Otbl ADDRESS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return ADDRESS_tab; }

        public ADDRESS()
        {
            ADDRESS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Each column ends at lBegPos plus lMaxLen and the next one begins two
                    // positions later, e.g. Postal runs 0 to 16 and Street starts at 18. With
                    // siType 96, lMaxLen is lPrec plus one, so Postal's 15 gives 16.
                    siColId = 1,
                    szName = "Postal",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 0,
                    lEndPos = 16,
                    lMaxLen = 16
                },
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

            this.ADDRESS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen sums lMaxLen plus 2 for each siColId in siColIdxId: Postal 18,
                    // HouseStart 9 and Flag 10, total 37.
                    szTableName = "ADDRESS",
                    siIdxId = 1,
                    szName = "ADDRESS_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 3,
                    lKeyLen = 37,
                    siColIdxId = new short[] { 1, 3, 5 }
                }
            };

            // lRecSize 79 is Flag's lEndPos 77 plus 2, and siPrimaryIdx 0 is the zero-based
            // position of ADDRESS_PK in the index list.
            this.ADDRESS_tab = new stHdrOO4Otbl
            {
                szTableName = "ADDRESS",
                siNumCol = 5,
                lRecSize = 79,
                lBufSize = 90,
                pColumn = this.ADDRESS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.ADDRESS_idx
            };
        }
    }
}
