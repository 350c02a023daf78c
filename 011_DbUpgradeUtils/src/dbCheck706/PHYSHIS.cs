/*
 * Sets up a fixed layout of the PHYSHIS table: twenty-one columns in a 4422-byte record, two
 * indexes, and a table entry that links them. The primary index is the second entry of the index
 * list, so the table entry's siPrimaryIdx follows list order rather than index ids. GetTableDefn
 * returns the entry built at the end of the constructor.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706 {
    /// <summary>
    /// Each instance builds its own lists, so changes made through one instance's properties don't
    /// reach another instance.
    /// </summary>
    public class PHYSHIS {
        public List<dbCheckShared.stHdrOO4Ocol> PHYSHIS_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PHYSHIS_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PHYSHIS_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return PHYSHIS_tab; }

        public PHYSHIS() {
            // Columns with type codes 96 and 1 take lPrec plus 1 bytes. Every type-2 column takes
            // 8 bytes whatever its precision, as Deleted (lPrec 5) and Audit (lPrec 10) show.
            PHYSHIS_col = new List<dbCheckShared.stHdrOO4Ocol> {
                new dbCheckShared.stHdrOO4Ocol {siColId = 1,szName = "Id",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 2,szName = "Physician",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 3,szName = "Last",siType = 96,lPrec = 30,lBegPos = 20,lEndPos = 51,lMaxLen = 31},
                new dbCheckShared.stHdrOO4Ocol {siColId = 4,szName = "First",siType = 96,lPrec = 30,lBegPos = 53,lEndPos = 84,lMaxLen = 31},
                new dbCheckShared.stHdrOO4Ocol {siColId = 5,szName = "Address1",siType = 96,lPrec = 30,lBegPos = 86,lEndPos = 117,lMaxLen = 31},
                new dbCheckShared.stHdrOO4Ocol {siColId = 6,szName = "Address2",siType = 96,lPrec = 30,lBegPos = 119,lEndPos = 150,lMaxLen = 31},
                new dbCheckShared.stHdrOO4Ocol {siColId = 7,szName = "City",siType = 96,lPrec = 24,lBegPos = 152,lEndPos = 177,lMaxLen = 25},
                new dbCheckShared.stHdrOO4Ocol {siColId = 8,szName = "Province",siType = 96,lPrec = 6,lBegPos = 179,lEndPos = 186,lMaxLen = 7},
                new dbCheckShared.stHdrOO4Ocol {siColId = 9,szName = "Postal",siType = 96,lPrec = 15,lBegPos = 188,lEndPos = 204,lMaxLen = 16},
                new dbCheckShared.stHdrOO4Ocol {siColId = 10,szName = "Area",siType = 96,lPrec = 4,lBegPos = 206,lEndPos = 211,lMaxLen = 5},
                new dbCheckShared.stHdrOO4Ocol {siColId = 11,szName = "Phone",siType = 96,lPrec = 8,lBegPos = 213,lEndPos = 222,lMaxLen = 9},
                new dbCheckShared.stHdrOO4Ocol {siColId = 12,szName = "Comment",siType = 1,lPrec = 4000,lBegPos = 224,lEndPos = 4225,lMaxLen = 4001},
                new dbCheckShared.stHdrOO4Ocol {siColId = 13,szName = "Middle",siType = 96,lPrec = 15,lBegPos = 4227,lEndPos = 4243,lMaxLen = 16},
                new dbCheckShared.stHdrOO4Ocol {siColId = 14,szName = "AddressOther",siType = 96,lPrec = 15,lBegPos = 4245,lEndPos = 4261,lMaxLen = 16},
                new dbCheckShared.stHdrOO4Ocol {siColId = 15,szName = "FaxArea",siType = 96,lPrec = 4,lBegPos = 4263,lEndPos = 4268,lMaxLen = 5},
                new dbCheckShared.stHdrOO4Ocol {siColId = 16,szName = "FaxPhone",siType = 96,lPrec = 8,lBegPos = 4270,lEndPos = 4279,lMaxLen = 9},
                new dbCheckShared.stHdrOO4Ocol {siColId = 17,szName = "Deleted",siType = 2,lPrec = 5,lBegPos = 4281,lEndPos = 4289,lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 18,szName = "Audit",siType = 2,lPrec = 10,lBegPos = 4291,lEndPos = 4299,lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 19,szName = "Extension",siType = 1,lPrec = 6,lBegPos = 4301,lEndPos = 4308,lMaxLen = 7},
                new dbCheckShared.stHdrOO4Ocol {siColId = 20,szName = "PhysType",siType = 96,lPrec = 6,lBegPos = 4310,lEndPos = 4317,lMaxLen = 7},
                new dbCheckShared.stHdrOO4Ocol {siColId = 21,szName = "Email",siType = 1,lPrec = 100,lBegPos = 4319,lEndPos = 4420,lMaxLen = 101}
            };
            // The non-unique PHYSHIS_PHYSICIAN index on column 2 comes first, so several rows may
            // share a Physician value. Its lKeyLen 10 is that column's 8 bytes plus 2, the same
            // rule that gives the primary key on Id its 10.
            PHYSHIS_idx = new List<dbCheckShared.stHdrOO4Oindex> {
                new dbCheckShared.stHdrOO4Oindex {szTableName = "PHYSHIS",siIdxId = 1,szName = "PHYSHIS_PHYSICIAN",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] {2}},
                new dbCheckShared.stHdrOO4Oindex {szTableName = "PHYSHIS",siIdxId = 2,szName = "PHYSHIS_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] {1}}
            };
            // siPrimaryIdx 1 is a zero-based position in PHYSHIS_idx and selects PHYSHIS_PRIMARY,
            // whose siIdxId is 2. Reordering the index list without updating it would point the
            // table at the Physician index. lRecSize 4422 is Email's lEndPos 4420 plus 2.
            PHYSHIS_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "PHYSHIS",siNumCol = 21, lRecSize = 4422, lBufSize = 4474, pColumn = PHYSHIS_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = PHYSHIS_idx };
        }
    }
}
