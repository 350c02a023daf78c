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


        /// <summary>
        /// Returns the shared table object, so callers see and change the same lists the
        /// constructor built.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PHARMACY_tab;
        }



        /// <summary>
        /// Columns are laid out back to back with a two-byte gap, so changing one width shifts
        /// every later lBegPos and lEndPos and also lRecSize.
        /// </summary>
        public PHARMACY()
        {
            PHARMACY_col = new List<stHdrOO4Ocol>()
{
new stHdrOO4Ocol() {siColId = (Int16)1, szName = "Pharmacy", siType = (Int16) 1, lPrec = 50, lBegPos = 0, lEndPos = 51, lMaxLen = 51},
new stHdrOO4Ocol() {siColId = (Int16)2, szName = "Address1", siType = (Int16) 1, lPrec = 30, lBegPos = 53, lEndPos = 84, lMaxLen = 31},
new stHdrOO4Ocol() {siColId = (Int16)3, szName = "Address2", siType = (Int16) 1, lPrec = 30, lBegPos = 86, lEndPos = 117, lMaxLen = 31},
new stHdrOO4Ocol() {siColId = (Int16)4, szName = "City", siType = (Int16) 96, lPrec = 24, lBegPos = 119, lEndPos = 144, lMaxLen = 25},
new stHdrOO4Ocol() {siColId = (Int16)5, szName = "Province", siType = (Int16) 96, lPrec = 6, lBegPos = 146, lEndPos = 153, lMaxLen = 7},
new stHdrOO4Ocol() {siColId = (Int16)6, szName = "Postal", siType = (Int16) 96, lPrec = 15, lBegPos = 155, lEndPos = 171, lMaxLen = 16},
new stHdrOO4Ocol() {siColId = (Int16)7, szName = "Area", siType = (Int16) 1, lPrec = 4, lBegPos = 173, lEndPos = 178, lMaxLen = 5},
new stHdrOO4Ocol() {siColId = (Int16)8, szName = "Phone", siType = (Int16) 1, lPrec = 8, lBegPos = 180, lEndPos = 189, lMaxLen = 9},
new stHdrOO4Ocol() {siColId = (Int16)9, szName = "Note", siType = (Int16) 1, lPrec = 4000, lBegPos = 191, lEndPos = 4192, lMaxLen = 4001},
new stHdrOO4Ocol() {siColId = (Int16)10, szName = "Inactive", siType = (Int16) 2, lPrec = 5, lBegPos = 4194, lEndPos = 4202, lMaxLen = 8},
new stHdrOO4Ocol() {siColId = (Int16)11, szName = "AddressOther", siType = (Int16) 96, lPrec = 15, lBegPos = 4204, lEndPos = 4220, lMaxLen = 16},
new stHdrOO4Ocol() {siColId = (Int16)12, szName = "FaxArea", siType = (Int16) 96, lPrec = 4, lBegPos = 4222, lEndPos = 4227, lMaxLen = 5},
new stHdrOO4Ocol() {siColId = (Int16)13, szName = "FaxPhone", siType = (Int16) 96, lPrec = 8, lBegPos = 4229, lEndPos = 4238, lMaxLen = 9},
new stHdrOO4Ocol() {siColId = (Int16)14, szName = "DisplayDesc", siType = (Int16) 1, lPrec = 50, lBegPos = 4240, lEndPos = 4291, lMaxLen = 51}
            };

            PHARMACY_idx = new List<stHdrOO4Oindex>{
new stHdrOO4Oindex() {szTableName = "PHARMACY",  siIdxId = (Int16)1, szName = "PHARMACY_PRIMARY", siPrimary =1, siUnique=1, siFldsInKey=1, lKeyLen=53, siColIdxId= new Int16[]{(Int16)1}}
            };

            // lRecSize is the last column's lEndPos plus two: 4291 + 2 = 4293. siNumCol must stay
            // at 14 to match the column list.
            PHARMACY_tab = new stHdrOO4Otbl() { szTableName = "PHARMACY", siNumCol = (Int16)14, lRecSize = 4293, lBufSize = 4322, pColumn = PHARMACY_col, siNumIdx = (Int16)1, siPrimaryIdx = 0, pIndex = PHARMACY_idx };
        }

    }
}
