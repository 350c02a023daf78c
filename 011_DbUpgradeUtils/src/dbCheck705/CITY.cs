/*
 * Sets up the CITY table definition in the constructor: five column descriptors, two index
 * descriptors, and a table descriptor over both. Unlike the single-column primary keys of the
 * other tables shown, this table's primary index spans two columns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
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
            // All five columns are type 96, so each lMaxLen is lPrec plus one. For example, City's
            // lPrec 24 gives a width of 25, so City ends at 25 and Province starts at 27.
            this.CITY_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "City", siType = 96, lPrec = 24, lBegPos = 0, lEndPos = 25, lMaxLen = 25 },
                new stHdrOO4Ocol { siColId = 2, szName = "Province", siType = 96, lPrec = 6, lBegPos = 27, lEndPos = 34, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 3, szName = "Postal", siType = 96, lPrec = 15, lBegPos = 36, lEndPos = 52, lMaxLen = 16 },
                new stHdrOO4Ocol { siColId = 4, szName = "Area", siType = 96, lPrec = 4, lBegPos = 54, lEndPos = 59, lMaxLen = 5 },
                new stHdrOO4Ocol { siColId = 5, szName = "AddressOther", siType = 96, lPrec = 15, lBegPos = 61, lEndPos = 77, lMaxLen = 16 }
            };
            List<stHdrOO4Oindex> newCollectionList = new List<stHdrOO4Oindex>();
            // The key length 18 is Postal's lMaxLen 16 plus 2.
            newCollectionList.Add(new stHdrOO4Oindex
            {
                szTableName = "CITY",
                siIdxId = 1,
                szName = "CITY_POSTAL",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 18,
                siColIdxId = new short[] { 3 },
            });
            // The key length adds lMaxLen plus 2 for each key column: City gives 25 plus 2 and
            // Postal gives 16 plus 2, for a total of 45. This matches siFldsInKey 2 and the two
            // siColId values.
            newCollectionList.Add(new stHdrOO4Oindex
            {
                szTableName = "CITY",
                siIdxId = 2,
                szName = "CITY_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 45,
                siColIdxId = new short[] { 1, 3 },
            });

            this.CITY_idx = newCollectionList;
            // lRecSize 79 is AddressOther's lEndPos 77 plus 2. siPrimaryIdx 1 points at
            // CITY_PRIMARY, the second entry in the list.
            this.CITY_tab = new stHdrOO4Otbl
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
