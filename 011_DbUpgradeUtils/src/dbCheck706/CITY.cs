/*
 * Encodes the CITY table definition: five siType 96 columns, two indexes and a table record that
 * references both lists. The constructor builds them, and GetTableDefn returns the record.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class CITY
    {

        public List<dbCheckShared.stHdrOO4Ocol> CITY_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> CITY_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl CITY_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return this.CITY_tab;
        }

        public CITY()
        {
            // Each lMaxLen is lPrec plus 1 and equals lEndPos minus lBegPos, with two positions
            // between columns. For example, City runs 0 to 25 and Province starts at 27.
            CITY_col = new List<dbCheckShared.stHdrOO4Ocol> {
            new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "City", siType = 96, lPrec = 24, lBegPos = 0, lEndPos = 25, lMaxLen = 25 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Province", siType = 96, lPrec = 6, lBegPos = 27, lEndPos = 34, lMaxLen = 7 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Postal", siType = 96, lPrec = 15, lBegPos = 36, lEndPos = 52, lMaxLen = 16 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Area", siType = 96, lPrec = 4, lBegPos = 54, lEndPos = 59, lMaxLen = 5 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "AddressOther", siType = 96, lPrec = 15, lBegPos = 61, lEndPos = 77, lMaxLen = 16 }
                        };
            // lKeyLen sums lMaxLen plus 2 over the key columns. CITY_POSTAL gives 16 + 2 = 18, and
            // CITY_PRIMARY over City and Postal gives (25 + 2) + (16 + 2) = 45, with siFldsInKey 2
            // matching its two siColIdxId entries.
            CITY_idx = new List<dbCheckShared.stHdrOO4Oindex> {
            new dbCheckShared.stHdrOO4Oindex { szTableName = "CITY", siIdxId = 1, szName = "CITY_POSTAL", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 18, siColIdxId = new short[] { 3 } },
            new dbCheckShared.stHdrOO4Oindex { szTableName = "CITY", siIdxId = 2, szName = "CITY_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 45, siColIdxId = new short[] { 1, 3 } }
                        };
            // lRecSize 79 is AddressOther's lEndPos 77 plus 2, and siPrimaryIdx 1 points at
            // CITY_PRIMARY, second in the index list.
            CITY_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "CITY",
                siNumCol = 5, lRecSize = 79, 
                lBufSize = 90, 
                pColumn = CITY_col,
                siNumIdx = 2, siPrimaryIdx = 1, 
                pIndex = CITY_idx
            };


        }

    }
}
