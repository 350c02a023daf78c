/*
 * Holds the CITY table's layout as fixed data that the constructor fills in: five column
 * descriptors, two index descriptors, and a table descriptor built from both with counts and
 * sizes. The figures are typed in by hand and depend on one another. Widening or moving a column
 * therefore also changes the later positions, the record size and the key length of every index
 * that uses it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class CITY
    {
        public List<stHdrOO4Ocol> CITY_col { get; set; }

        public List<stHdrOO4Oindex> CITY_idx { get; set; }

        public stHdrOO4Otbl CITY_tab { get; set; }

        /// <summary>
        /// Returns whatever CITY_tab holds now; the constructor always sets it, though the public
        /// setter can replace it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CITY_tab;
        }

        public CITY()
        {
            // Each column starts two positions after the previous lEndPos, and lEndPos is lBegPos
            // plus lMaxLen: Province starts at 25 + 2 = 27 and ends at 27 + 7 = 34. For these
            // type-96 columns lMaxLen is lPrec plus one.
            CITY_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "City",
                    siType = 96,
                    lPrec = 24,
                    lBegPos = 0,
                    lEndPos = 25,
                    lMaxLen = 25
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Province",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 27,
                    lEndPos = 34,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Postal",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 36,
                    lEndPos = 52,
                    lMaxLen = 16
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Area",
                    siType = 96,
                    lPrec = 4,
                    lBegPos = 54,
                    lEndPos = 59,
                    lMaxLen = 5
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "AddressOther",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 61,
                    lEndPos = 77,
                    lMaxLen = 16
                }
            };

            List<stHdrOO4Oindex> CITY_idx1 = new List<stHdrOO4Oindex>();
            // lKeyLen is the sum, over the key columns named by one-based siColId, of each lMaxLen
            // plus two: Postal's 16 gives 18.
            CITY_idx1.Add(new stHdrOO4Oindex
            {
                szTableName = "CITY",
                siIdxId = 1,
                szName = "CITY_POSTAL",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 18,
                siColIdxId = new short[]
                {
                    3,
                }
            });
            // City 25 + 2 plus Postal 16 + 2 gives 45.
            CITY_idx1.Add(new stHdrOO4Oindex
            {
                szTableName = "CITY",
                siIdxId = 2,
                szName = "CITY_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 45,
                siColIdxId = new short[]
                {
                    1,3,
                }
            });
            CITY_idx = CITY_idx1;

            // Built last because it reads CITY_col and CITY_idx. lRecSize 79 is the last lEndPos
            // 77 plus two; siPrimaryIdx 1 equals the zero-based list position of CITY_PRIMARY,
            // whose siIdxId is 2.
            CITY_tab = new stHdrOO4Otbl
            {
                szTableName = "CITY",
                siNumCol = 5,
                lRecSize = 79,
                lBufSize = 90,
                pColumn = CITY_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CITY_idx,
            };
        }
    }
}
