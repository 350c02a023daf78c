/*
 * Builds the fixed layout of a 21-column table whose columns match the PHYSICIA layout with one
 * extra leading Id column. It has two indexes: a non-unique one on Physician and the unique
 * primary one on Id. The constructor creates the column list, then the index list, then the header
 * that points at both, so the lists exist before the header refers to them. GetTableDefn returns
 * that header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class PHYSHIS
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PHYSHIS_col { get; set; }

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PHYSHIS_idx { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PHYSHIS_tab { get; set; }


        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PHYSHIS_tab;
        }



        public PHYSHIS()
        {
            // Offsets run 10 bytes higher than in PHYSICIA because Id occupies 0 to 8 plus the
            // 2-byte gap. Columns with type code 2 take 8 bytes whatever their lPrec, so Audit
            // with lPrec 10 still spans 4291 to 4299.
            PHYSHIS_col = new List<stHdrOO4Ocol>()
{
new stHdrOO4Ocol() {siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new stHdrOO4Ocol() {siColId = 2, szName = "Physician", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
new stHdrOO4Ocol() {siColId = 3, szName = "Last", siType = 96, lPrec = 30, lBegPos = 20, lEndPos = 51, lMaxLen = 31},
new stHdrOO4Ocol() {siColId = 4, szName = "First", siType = 96, lPrec = 30, lBegPos = 53, lEndPos = 84, lMaxLen = 31},
new stHdrOO4Ocol() {siColId = 5, szName = "Address1", siType = 96, lPrec = 30, lBegPos = 86, lEndPos = 117, lMaxLen = 31},
new stHdrOO4Ocol() {siColId = 6, szName = "Address2", siType = 96, lPrec = 30, lBegPos = 119, lEndPos = 150, lMaxLen = 31},
new stHdrOO4Ocol() {siColId = 7, szName = "City", siType = 96, lPrec = 24, lBegPos = 152, lEndPos = 177, lMaxLen = 25},
new stHdrOO4Ocol() {siColId = 8, szName = "Province", siType = 96, lPrec = 6, lBegPos = 179, lEndPos = 186, lMaxLen = 7},
new stHdrOO4Ocol() {siColId = 9, szName = "Postal", siType = 96, lPrec = 15, lBegPos = 188, lEndPos = 204, lMaxLen = 16},
new stHdrOO4Ocol() {siColId = 10, szName = "Area", siType = 96, lPrec = 4, lBegPos = 206, lEndPos = 211, lMaxLen = 5},
new stHdrOO4Ocol() {siColId = 11, szName = "Phone", siType = 96, lPrec = 8, lBegPos = 213, lEndPos = 222, lMaxLen = 9},
new stHdrOO4Ocol() {siColId = 12, szName = "Comment", siType = 1, lPrec = 4000, lBegPos = 224, lEndPos = 4225, lMaxLen = 4001},
new stHdrOO4Ocol() {siColId = 13, szName = "Middle", siType = 96, lPrec = 15, lBegPos = 4227, lEndPos = 4243, lMaxLen = 16},
new stHdrOO4Ocol() {siColId = 14, szName = "AddressOther", siType = 96, lPrec = 15, lBegPos = 4245, lEndPos = 4261, lMaxLen = 16},
new stHdrOO4Ocol() {siColId = 15, szName = "FaxArea", siType = 96, lPrec = 4, lBegPos = 4263, lEndPos = 4268, lMaxLen = 5},
new stHdrOO4Ocol() {siColId = 16, szName = "FaxPhone", siType = 96, lPrec = 8, lBegPos = 4270, lEndPos = 4279, lMaxLen = 9},
new stHdrOO4Ocol() {siColId = 17, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4281, lEndPos = 4289, lMaxLen = 8},
new stHdrOO4Ocol() {siColId = 18, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4291, lEndPos = 4299, lMaxLen = 8},
new stHdrOO4Ocol() {siColId = 19, szName = "Extension", siType = 1, lPrec = 6, lBegPos = 4301, lEndPos = 4308, lMaxLen = 7},
new stHdrOO4Ocol() {siColId = 20, szName = "PhysType", siType = 96, lPrec = 6, lBegPos = 4310, lEndPos = 4317, lMaxLen = 7},
new stHdrOO4Ocol() {siColId = 21, szName = "Email", siType = 1, lPrec = 100, lBegPos = 4319, lEndPos = 4420, lMaxLen = 101}
            };

            // siColIdxId holds 1-based siColId values, so {2} keys on Physician. lKeyLen 10 is
            // that column's lMaxLen 8 plus 2.
            PHYSHIS_idx = new List<stHdrOO4Oindex>{
new stHdrOO4Oindex() {szTableName = "PHYSHIS",  siIdxId = 1, szName = "PHYSHIS_PHYSICIAN", siPrimary =0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId= new Int16[]{2}}
,
new stHdrOO4Oindex() {szTableName = "PHYSHIS",  siIdxId = 2, szName = "PHYSHIS_PRIMARY", siPrimary =1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId= new Int16[]{1}}
            };

            // siPrimaryIdx is a 0-based position in pIndex, so 1 picks the second entry,
            // PHYSHIS_PRIMARY, whose own siIdxId is 2; reordering the index list requires changing
            // this value. lRecSize 4422 is Email's lEndPos 4420 plus the 2-byte gap.
            PHYSHIS_tab = new stHdrOO4Otbl() { szTableName = "PHYSHIS", siNumCol = 21, lRecSize = 4422, lBufSize = 4474, pColumn = PHYSHIS_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = PHYSHIS_idx };
        }

    }
}
