/*
 * Holds the hard-coded COVERHIS table definition. It has seven columns with their byte ranges, a
 * non-unique index on Coverage, a unique primary index on CoverHis, and a header linking both
 * lists. The constructor builds the column and index lists before the header that refers to them,
 * and GetTableDefn returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401 {
    public class COVERHIS {
        public List<stHdrOO4Ocol> COVERHIS_col { get; set; }
        public List<stHdrOO4Oindex> COVERHIS_idx { get; set; }
        public stHdrOO4Otbl COVERHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() {
            return COVERHIS_tab;
        }

        public COVERHIS() {
            // Description is the only siType 96 column here, and its lMaxLen is lPrec + 1 = 31. It
            // therefore runs from 20 to 51, which pushes Audit to 53 instead of 50; every later
            // offset follows from that.
            COVERHIS_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "CoverHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Coverage", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 96, lPrec = 30, lBegPos = 20, lEndPos = 51, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Order", siType = 2, lPrec = 10, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "IsRider", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8 }
            };
            // List order matters here. The secondary COVERHIS_COVERAGE index sits at position 0
            // and the primary at position 1, which is the position the header's siPrimaryIdx
            // names.
            COVERHIS_idx = new List<stHdrOO4Oindex>{
                new stHdrOO4Oindex {
                    szTableName = "COVERHIS",
                    siIdxId = 1,
                    szName = "COVERHIS_COVERAGE",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2 }
                },
                new stHdrOO4Oindex {
                    szTableName = "COVERHIS",
                    siIdxId = 2,
                    szName = "COVERHIS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };
            // lRecSize 93 is the last lEndPos, 91, plus 2. siNumCol, lRecSize and the column
            // offsets are kept in step by hand, so adding a column means changing all of them
            // together.
            COVERHIS_tab = new stHdrOO4Otbl {
                szTableName = "COVERHIS",
                siNumCol = 7,
                lRecSize = 93,
                lBufSize = 122,
                pColumn = COVERHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = COVERHIS_idx
            };
        }
    }
}
