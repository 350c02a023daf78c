/*
 * Builds a fixed, in-memory definition of the CITY table. The constructor fills five column
 * descriptors, two index descriptors and a table descriptor that holds references to both lists,
 * so GetTableDefn can return it with no further setup.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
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
            // Each column starts two bytes after the previous one ends, and lMaxLen equals lEndPos
            // minus lBegPos. For example, Province spans 27 to 34, giving 7.
            CITY_col = new List<stHdrOO4Ocol> { new stHdrOO4Ocol() { siColId = 1, szName = "City", siType = 96, lPrec = 24, lBegPos = 0, lEndPos = 25, lMaxLen = 25 }, new stHdrOO4Ocol() { siColId = 2, szName = "Province", siType = 96, lPrec = 6, lBegPos = 27, lEndPos = 34, lMaxLen = 7 }, new stHdrOO4Ocol() { siColId = 3, szName = "Postal", siType = 96, lPrec = 15, lBegPos = 36, lEndPos = 52, lMaxLen = 16 }, new stHdrOO4Ocol() { siColId = 4, szName = "Area", siType = 96, lPrec = 4, lBegPos = 54, lEndPos = 59, lMaxLen = 5 }, new stHdrOO4Ocol() { siColId = 5, szName = "AddressOther", siType = 96, lPrec = 15, lBegPos = 61, lEndPos = 77, lMaxLen = 16 } };
            var indexList = new List<stHdrOO4Oindex>();
            indexList.Add(new stHdrOO4Oindex() { szTableName = "CITY", siIdxId = 1, szName = "CITY_POSTAL", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 18, siColIdxId = new short[] { 3 } });
            // lKeyLen adds each key column's lMaxLen plus 2: City 27 plus Postal 18 gives 45.
            indexList.Add(new stHdrOO4Oindex() { szTableName = "CITY", siIdxId = 2, szName = "CITY_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 45, siColIdxId = new short[] { 1, 3 } });
            CITY_idx = indexList;
            // siPrimaryIdx 1 is CITY_PRIMARY's zero-based position in the index list. lRecSize 79
            // is the last lEndPos, 77, plus 2.
            CITY_tab = new stHdrOO4Otbl() { szTableName = "CITY", siNumCol = 5, lRecSize = 79, lBufSize = 90, pColumn = CITY_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = CITY_idx };
        }
    }
}
