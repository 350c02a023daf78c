/*
 * Lays out a 20-column table whose first column, Physician, is the single key of its one unique
 * primary index, and bundles the columns and index into a header that GetTableDefn returns. All
 * values are literals set in the constructor and nothing is computed, so offsets, counts and sizes
 * only stay consistent if they are edited together.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class PHYSICIA
    {
        /// <summary>
        /// After construction this holds the same list object that the header's pColumn refers to.
        /// Assigning a new list here later leaves the header pointing at the old one.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PHYSICIA_col { get; set; }

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PHYSICIA_idx { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PHYSICIA_tab { get; set; }


        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PHYSICIA_tab;
        }



        public PHYSICIA()
        {
            // Text columns such as Last (lPrec 30) take lPrec plus 1 bytes, here 10 to 41, and the
            // next column starts 2 bytes after, at 43. Comment is the wide one, spanning 214 to
            // 4215, which pushes every later offset past 4000.
            PHYSICIA_col = new List<stHdrOO4Ocol>()
{
new stHdrOO4Ocol() {siColId = 1, szName = "Physician", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new stHdrOO4Ocol() {siColId = 2, szName = "Last", siType = 96, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31},
new stHdrOO4Ocol() {siColId = 3, szName = "First", siType = 96, lPrec = 30, lBegPos = 43, lEndPos = 74, lMaxLen = 31},
new stHdrOO4Ocol() {siColId = 4, szName = "Address1", siType = 96, lPrec = 30, lBegPos = 76, lEndPos = 107, lMaxLen = 31},
new stHdrOO4Ocol() {siColId = 5, szName = "Address2", siType = 96, lPrec = 30, lBegPos = 109, lEndPos = 140, lMaxLen = 31},
new stHdrOO4Ocol() {siColId = 6, szName = "City", siType = 96, lPrec = 24, lBegPos = 142, lEndPos = 167, lMaxLen = 25},
new stHdrOO4Ocol() {siColId = 7, szName = "Province", siType = 96, lPrec = 6, lBegPos = 169, lEndPos = 176, lMaxLen = 7},
new stHdrOO4Ocol() {siColId = 8, szName = "Postal", siType = 96, lPrec = 15, lBegPos = 178, lEndPos = 194, lMaxLen = 16},
new stHdrOO4Ocol() {siColId = 9, szName = "Area", siType = 96, lPrec = 4, lBegPos = 196, lEndPos = 201, lMaxLen = 5},
new stHdrOO4Ocol() {siColId = 10, szName = "Phone", siType = 96, lPrec = 8, lBegPos = 203, lEndPos = 212, lMaxLen = 9},
new stHdrOO4Ocol() {siColId = 11, szName = "Comment", siType = 1, lPrec = 4000, lBegPos = 214, lEndPos = 4215, lMaxLen = 4001},
new stHdrOO4Ocol() {siColId = 12, szName = "Middle", siType = 96, lPrec = 15, lBegPos = 4217, lEndPos = 4233, lMaxLen = 16},
new stHdrOO4Ocol() {siColId = 13, szName = "AddressOther", siType = 96, lPrec = 15, lBegPos = 4235, lEndPos = 4251, lMaxLen = 16},
new stHdrOO4Ocol() {siColId = 14, szName = "FaxArea", siType = 96, lPrec = 4, lBegPos = 4253, lEndPos = 4258, lMaxLen = 5},
new stHdrOO4Ocol() {siColId = 15, szName = "FaxPhone", siType = 96, lPrec = 8, lBegPos = 4260, lEndPos = 4269, lMaxLen = 9},
new stHdrOO4Ocol() {siColId = 16, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4271, lEndPos = 4279, lMaxLen = 8},
new stHdrOO4Ocol() {siColId = 17, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4281, lEndPos = 4289, lMaxLen = 8},
new stHdrOO4Ocol() {siColId = 18, szName = "Extension", siType = 1, lPrec = 6, lBegPos = 4291, lEndPos = 4298, lMaxLen = 7},
new stHdrOO4Ocol() {siColId = 19, szName = "PhysType", siType = 96, lPrec = 6, lBegPos = 4300, lEndPos = 4307, lMaxLen = 7},
new stHdrOO4Ocol() {siColId = 20, szName = "Email", siType = 1, lPrec = 100, lBegPos = 4309, lEndPos = 4410, lMaxLen = 101}
            };

            PHYSICIA_idx = new List<stHdrOO4Oindex>{
new stHdrOO4Oindex() {szTableName = "PHYSICIA",  siIdxId = 1, szName = "PHYSICIA_PRIMARY", siPrimary =1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId= new Int16[]{1}}
            };

            // lRecSize 4412 is Email's lEndPos 4410 plus the 2-byte gap. lBufSize 4458 is a
            // separate literal that is not worked out from the columns here.
            PHYSICIA_tab = new stHdrOO4Otbl() { szTableName = "PHYSICIA", siNumCol = 20, lRecSize = 4412, lBufSize = 4458, pColumn = PHYSICIA_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PHYSICIA_idx };
        }

    }
}
