/*
 * Holds the three-column PEREXAM layout, with one primary index on PerExam, returned through
 * GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704 {
    public class PEREXAM {
        public List<stHdrOO4Ocol> PEREXAM_col { get; set; }
        public List<stHdrOO4Oindex> PEREXAM_idx { get; set; }
        public stHdrOO4Otbl PEREXAM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PEREXAM_tab; }

        public PEREXAM() {
            // PerExam ends at 7 and Description starts two bytes later at 9. Inactive ends at 50,
            // which gives the lRecSize of 52 set below.
            PEREXAM_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol { siColId = 1, szName = "PerExam", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 }
                , new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 }
                , new stHdrOO4Ocol { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 }
            };

            List<stHdrOO4Oindex> PEREXAM_indexes = new List<stHdrOO4Oindex>();
            // The key is PerExam alone, and its lMaxLen of 7 plus two gives lKeyLen 9.
            PEREXAM_indexes.Add(new stHdrOO4Oindex { szTableName = "PEREXAM", siIdxId = 1, szName = "PEREXAM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });

            PEREXAM_idx = PEREXAM_indexes;

            // lBufSize 58 is set by hand and is not derived from lRecSize or the column list.
            PEREXAM_tab = new stHdrOO4Otbl() { szTableName = "PEREXAM", siNumCol = 3, lRecSize = 52, lBufSize = 58, pColumn = PEREXAM_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PEREXAM_idx };
        }
    }
}
