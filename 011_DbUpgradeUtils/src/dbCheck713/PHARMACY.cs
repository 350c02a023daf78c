/*
 * Describes the PHARMACY table as fourteen column records laid end to end in a fixed byte layout,
 * with a single unique primary index on the first column and a header that holds both lists. The
 * constructor fills everything and GetTableDefn returns the header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class PHARMACY
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PHARMACY_col { get; set; }

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PHARMACY_idx { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PHARMACY_tab { get; set; }


        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PHARMACY_tab;
        }



        public PHARMACY()
        {
            // Each column spans lBegPos to lEndPos, with lMaxLen equal to their difference, and
            // the next column begins 2 bytes later. For type codes 1 and 96 here, lMaxLen is lPrec
            // plus 1, so Note with lPrec 4000 runs from 191 to 4192. Changing one width means
            // shifting every later offset and lRecSize.
            PHARMACY_col = new List<stHdrOO4Ocol>()
{
new stHdrOO4Ocol() {siColId = 1, szName = "Pharmacy", siType = 1, lPrec = 50, lBegPos = 0, lEndPos = 51, lMaxLen = 51},
new stHdrOO4Ocol() {siColId = 2, szName = "Address1", siType = 1, lPrec = 30, lBegPos = 53, lEndPos = 84, lMaxLen = 31},
new stHdrOO4Ocol() {siColId = 3, szName = "Address2", siType = 1, lPrec = 30, lBegPos = 86, lEndPos = 117, lMaxLen = 31},
new stHdrOO4Ocol() {siColId = 4, szName = "City", siType = 96, lPrec = 24, lBegPos = 119, lEndPos = 144, lMaxLen = 25},
new stHdrOO4Ocol() {siColId = 5, szName = "Province", siType = 96, lPrec = 6, lBegPos = 146, lEndPos = 153, lMaxLen = 7},
new stHdrOO4Ocol() {siColId = 6, szName = "Postal", siType = 96, lPrec = 15, lBegPos = 155, lEndPos = 171, lMaxLen = 16},
new stHdrOO4Ocol() {siColId = 7, szName = "Area", siType = 1, lPrec = 4, lBegPos = 173, lEndPos = 178, lMaxLen = 5},
new stHdrOO4Ocol() {siColId = 8, szName = "Phone", siType = 1, lPrec = 8, lBegPos = 180, lEndPos = 189, lMaxLen = 9},
new stHdrOO4Ocol() {siColId = 9, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 191, lEndPos = 4192, lMaxLen = 4001},
new stHdrOO4Ocol() {siColId = 10, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 4194, lEndPos = 4202, lMaxLen = 8},
new stHdrOO4Ocol() {siColId = 11, szName = "AddressOther", siType = 96, lPrec = 15, lBegPos = 4204, lEndPos = 4220, lMaxLen = 16},
new stHdrOO4Ocol() {siColId = 12, szName = "FaxArea", siType = 96, lPrec = 4, lBegPos = 4222, lEndPos = 4227, lMaxLen = 5},
new stHdrOO4Ocol() {siColId = 13, szName = "FaxPhone", siType = 96, lPrec = 8, lBegPos = 4229, lEndPos = 4238, lMaxLen = 9},
new stHdrOO4Ocol() {siColId = 14, szName = "DisplayDesc", siType = 1, lPrec = 50, lBegPos = 4240, lEndPos = 4291, lMaxLen = 51}
            };

            // lKeyLen 53 is the key column's lMaxLen 51 plus 2, which is also where Address1
            // begins.
            PHARMACY_idx = new List<stHdrOO4Oindex>{
new stHdrOO4Oindex() {szTableName = "PHARMACY",  siIdxId = 1, szName = "PHARMACY_PRIMARY", siPrimary =1, siUnique=1, siFldsInKey=1, lKeyLen=53, siColIdxId= new Int16[]{1}}
            };

            // siNumCol and siNumIdx repeat the list counts rather than being derived from them, so
            // they must be edited along with the lists. pColumn and pIndex take the same list
            // objects that the properties above hold.
            PHARMACY_tab = new stHdrOO4Otbl() { szTableName = "PHARMACY", siNumCol = 14, lRecSize = 4293, lBufSize = 4322, pColumn = PHARMACY_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PHARMACY_idx };
        }

    }
}
