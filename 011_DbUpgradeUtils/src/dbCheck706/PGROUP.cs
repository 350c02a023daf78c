/*
 * Builds a fixed description of the PGROUP table in memory: three columns with their type codes,
 * precisions and byte ranges, one unique primary index on the first column, and a table entry that
 * links both lists. GetTableDefn hands out that table entry.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706 {
    public class PGROUP {
        public List<dbCheckShared.stHdrOO4Ocol> PGROUP_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PGROUP_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PGROUP_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return PGROUP_tab; }

        public PGROUP() {
            PGROUP_col = new List<dbCheckShared.stHdrOO4Ocol> {
                new dbCheckShared.stHdrOO4Ocol {siColId = 1,szName = "PGroup",siType = 96,lPrec = 6,lBegPos = 0,lEndPos = 7,lMaxLen = 7},
                new dbCheckShared.stHdrOO4Ocol {siColId = 2,szName = "Description",siType = 96,lPrec = 30,lBegPos = 9,lEndPos = 40,lMaxLen = 31},
                new dbCheckShared.stHdrOO4Ocol {siColId = 3,szName = "Inactive",siType = 2,lPrec = 5,lBegPos = 42,lEndPos = 50,lMaxLen = 8}
            };
            PGROUP_idx = new List<dbCheckShared.stHdrOO4Oindex> {
                new dbCheckShared.stHdrOO4Oindex {szTableName = "PGROUP",siIdxId = 1,szName = "PGROUP_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 9,siColIdxId = new short[] {1}}
            };
            // The table entry is built last because it reads both lists, which are still null
            // until the lines above assign them. lRecSize 52 is the last column's lEndPos 50 plus
            // 2. siPrimaryIdx 0 is the position of PGROUP_PRIMARY in the index list.
            PGROUP_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "PGROUP",siNumCol = 3, lRecSize = 52, lBufSize = 58, pColumn = PGROUP_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PGROUP_idx };
        }
    }
}
