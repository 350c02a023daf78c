/*
 * Describes the CITY table as data: five text-like columns, two indexes and a header referencing
 * both lists. It is built in the constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class CITY
    {
        public List<stHdrOO4Ocol> CITY_col { get; set; }
        public List<stHdrOO4Oindex> CITY_idx { get; set; }
        public stHdrOO4Otbl CITY_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CITY_tab;
        }

        public CITY()
        {
            CITY_col = new List<stHdrOO4Ocol>
{
  new stHdrOO4Ocol
  {
    siColId = 1,
    szName = "City",
    siType = 96,
    lPrec = 24L,
    lBegPos = 0L,
    lEndPos = 25L,
    lMaxLen = 25L
  },
  new stHdrOO4Ocol
  {
    siColId = 2,
    szName = "Province",
    siType = 96,
    lPrec = 6L,
    lBegPos = 27L,
    lEndPos = 34L,
    lMaxLen = 7L
  },
  new stHdrOO4Ocol
  {
    siColId = 3,
    szName = "Postal",
    siType = 96,
    lPrec = 15L,
    lBegPos = 36L,
    lEndPos = 52L,
    lMaxLen = 16L
  },
  new stHdrOO4Ocol
  {
    siColId = 4,
    szName = "Area",
    siType = 96,
    lPrec = 4L,
    lBegPos = 54L,
    lEndPos = 59L,
    lMaxLen = 5L
  },
  new stHdrOO4Ocol
  {
    siColId = 5,
    szName = "AddressOther",
    siType = 96,
    lPrec = 15L,
    lBegPos = 61L,
    lEndPos = 77L,
    lMaxLen = 16L
  }
};
            CITY_idx = new List<stHdrOO4Oindex>
{
  new stHdrOO4Oindex
  {
    // CITY_PRIMARY is the only composite key shown. lKeyLen sums lMaxLen plus 2 over its columns:
    // City (25 + 2) plus Postal (16 + 2) gives 45. CITY_POSTAL alone is 16 + 2, or 18.
    szTableName = "CITY",
    siIdxId = 1,
    szName = "CITY_POSTAL",
    siPrimary = 0,
    siUnique = 0,
    siFldsInKey = 1,
    lKeyLen = 18L,
    siColIdxId = new short[]
    {
      3
    }
  },
  new stHdrOO4Oindex
  {
    szTableName = "CITY",
    siIdxId = 2,
    szName = "CITY_PRIMARY",
    siPrimary = 1,
    siUnique = 1,
    siFldsInKey = 2,
    lKeyLen = 45L,
    siColIdxId = new short[]
    {
      1,
      3
    }
  }
};
            // lRecSize 79 is AddressOther's lEndPos 77 plus 2. siPrimaryIdx 1 is the second list
            // entry.
            CITY_tab = new stHdrOO4Otbl
            {
                szTableName = "CITY",
                siNumCol = 5,
                lRecSize = 79L,
                lBufSize = 90L,
                pColumn = CITY_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CITY_idx
            };
        }
    }
}
