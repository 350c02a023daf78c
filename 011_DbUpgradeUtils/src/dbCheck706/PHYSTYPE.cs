/*
 * Defines the PHYSTYPE table as constants: three columns, a unique primary index on PhysType, and
 * a table entry built from those two lists and returned by GetTableDefn. Its sizes and positions
 * are the same as PGROUP's, with only the table and column names different.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706 {
    public class PHYSTYPE {
        public List<dbCheckShared.stHdrOO4Ocol> PHYSTYPE_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PHYSTYPE_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PHYSTYPE_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return PHYSTYPE_tab; }

        public PHYSTYPE() {
            PHYSTYPE_col = new List<dbCheckShared.stHdrOO4Ocol> {
                new dbCheckShared.stHdrOO4Ocol {siColId = 1,szName = "PhysType",siType = 96,lPrec = 6,lBegPos = 0,lEndPos = 7,lMaxLen = 7},
                new dbCheckShared.stHdrOO4Ocol {siColId = 2,szName = "Description",siType = 96,lPrec = 30,lBegPos = 9,lEndPos = 40,lMaxLen = 31},
                new dbCheckShared.stHdrOO4Ocol {siColId = 3,szName = "Inactive",siType = 2,lPrec = 5,lBegPos = 42,lEndPos = 50,lMaxLen = 8}
            };
            // lKeyLen 9 is PhysType's 7-byte lMaxLen (lPrec 6 plus 1) plus 2.
            PHYSTYPE_idx = new List<dbCheckShared.stHdrOO4Oindex> {
                new dbCheckShared.stHdrOO4Oindex {szTableName = "PHYSTYPE",siIdxId = 1,szName = "PHYSTYPE_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 9,siColIdxId = new short[] {1}}
            };
            PHYSTYPE_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "PHYSTYPE",siNumCol = 3, lRecSize = 52, lBufSize = 58, pColumn = PHYSTYPE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PHYSTYPE_idx };
        }
    }
}
