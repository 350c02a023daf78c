/*
 * Holds the literal column, index and table metadata for CITY, built in the constructor and
 * returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class CITY
    {
        public List<stHdrOO4Ocol> CITY_col { get; set; }
        public List<stHdrOO4Oindex> CITY_idx { get; set; }
        public stHdrOO4Otbl CITY_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() => CITY_tab;

        public CITY()
        {
            // Every column here has siType 96 and an lMaxLen one more than its lPrec, as City
            // shows with lPrec 24 and lMaxLen 25. The two-byte gap rule then puts Province at 25 +
            // 2 = 27.
            CITY_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "City", siType = 96, lPrec = 24, lBegPos = 0, lEndPos = 25, lMaxLen = 25 },
                new stHdrOO4Ocol {siColId = 2, szName = "Province", siType = 96, lPrec = 6, lBegPos = 27, lEndPos = 34, lMaxLen = 7 },
                new stHdrOO4Ocol {siColId = 3, szName = "Postal", siType = 96, lPrec = 15, lBegPos = 36, lEndPos = 52, lMaxLen = 16 },
                new stHdrOO4Ocol {siColId = 4, szName = "Area", siType = 96, lPrec = 4, lBegPos = 54, lEndPos = 59, lMaxLen = 5 },
                new stHdrOO4Ocol {siColId = 5, szName = "AddressOther", siType = 96, lPrec = 15, lBegPos = 61, lEndPos = 77, lMaxLen = 16 }
            };

            // CITY_PRIMARY keys on columns 1 and 3, so its lKeyLen is (25 + 2) + (16 + 2) = 45.
            // CITY_POSTAL over column 3 alone gives 18.
            CITY_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex {szTableName = "CITY", siIdxId = 1, szName = "CITY_POSTAL", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 18, siColIdxId = new short[] {3}},
                new stHdrOO4Oindex {szTableName = "CITY", siIdxId = 2, szName = "CITY_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 45, siColIdxId = new short[] {1, 3}}
            };

            // siPrimaryIdx 1 is the list position of CITY_PRIMARY, and lRecSize 79 is
            // AddressOther's end, 77, plus 2.
            CITY_tab = new stHdrOO4Otbl
            {
                szTableName = "CITY",
                siNumCol = 5,
                lRecSize = 79,
                lBufSize = 90,
                pColumn = CITY_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CITY_idx
            };
        }
    }
}
