/*
 * Describes the PICTURE table: four columns, including a type-113 column whose lMaxLen of 484 is
 * not lPrec plus 1, two indexes, and the table entry that combines them for GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706 {
    public class PICTURE {
        public List<dbCheckShared.stHdrOO4Ocol> PICTURE_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PICTURE_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PICTURE_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return PICTURE_tab; }

        public PICTURE() {
            PICTURE_col = new List<dbCheckShared.stHdrOO4Ocol> {
                new dbCheckShared.stHdrOO4Ocol {siColId = 1,szName = "Patient",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 2,szName = "Path",siType = 96,lPrec = 254,lBegPos = 10,lEndPos = 265,lMaxLen = 255},
                new dbCheckShared.stHdrOO4Ocol {siColId = 3,szName = "FileExt",siType = 1,lPrec = 32,lBegPos = 267,lEndPos = 300,lMaxLen = 33},
                new dbCheckShared.stHdrOO4Ocol {siColId = 4,szName = "PICTURE",siType = 113,lPrec = 1,lBegPos = 302,lEndPos = 786,lMaxLen = 484}
            };
            // The primary index on Patient has lKeyLen 10, its 8 bytes plus 2. The second index is
            // unique but lists no key columns, so siFldsInKey and lKeyLen are 0 and siColIdxId is
            // empty.
            PICTURE_idx = new List<dbCheckShared.stHdrOO4Oindex> {
                new dbCheckShared.stHdrOO4Oindex {szTableName = "PICTURE",siIdxId = 1,szName = "PICTURE_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] {1}},
                new dbCheckShared.stHdrOO4Oindex {szTableName = "PICTURE",siIdxId = 2,szName = "SYS_IL0000035070C00004$$",siPrimary = 0,siUnique = 1,siFldsInKey = 0,lKeyLen = 0,siColIdxId = new short[] {}}
            };
            // lRecSize 788 is the PICTURE column's lEndPos 786 plus 2. siNumIdx 2 counts the
            // keyless index too.
            PICTURE_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "PICTURE",siNumCol = 4, lRecSize = 788, lBufSize = 798, pColumn = PICTURE_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PICTURE_idx };
        }
    }
}
