/*
 * Builds a fixed description of the DRUGREAC table: nine columns and four indexes. Only
 * DRUGREAC_PRIMARY, on DrugReac, is flagged primary and unique; the other three are unflagged
 * indexes on Drug, ReactAlert and ReactDrug.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706 {
    public class DRUGREAC {
        public List<stHdrOO4Ocol> DRUGREAC_col { get; set; }
        public List<stHdrOO4Oindex> DRUGREAC_idx { get; set; }
        public stHdrOO4Otbl DRUGREAC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() {
            return DRUGREAC_tab;
        }

        public DRUGREAC() {
            // siType 96 columns here take lMaxLen lPrec + 1, so ReactAlert, with lPrec 7, has
            // lMaxLen 8 and spans 46 to 54. Description, with lPrec 4000, pushes the last two
            // columns past 4000.
            DRUGREAC_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol { siColId = 1, szName = "DrugReac", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Drug", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 3, szName = "ReactType", siType = 2, lPrec = 5, lBegPos = 23, lEndPos = 31, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "ReactDrug", siType = 96, lPrec = 10, lBegPos = 33, lEndPos = 44, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 5, szName = "ReactAlert", siType = 96, lPrec = 7, lBegPos = 46, lEndPos = 54, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Severity", siType = 2, lPrec = 5, lBegPos = 56, lEndPos = 64, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Description", siType = 1, lPrec = 4000, lBegPos = 66, lEndPos = 4067, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 8, szName = "AlertType", siType = 2, lPrec = 5, lBegPos = 4069, lEndPos = 4077, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "MedAlert", siType = 2, lPrec = 10, lBegPos = 4079, lEndPos = 4087, lMaxLen = 8 }
            };

            DRUGREAC_idx = new List<stHdrOO4Oindex>();
            // The primary index is not first in this list. Each index names its key column by
            // siColId, here 2 for Drug, which gives lKeyLen 11 + 2 = 13.
            DRUGREAC_idx.Add(new stHdrOO4Oindex { szTableName = "DRUGREAC", siIdxId = 1, szName = "DRUGREAC_DRUG", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] { 2 } });
            DRUGREAC_idx.Add(new stHdrOO4Oindex { szTableName = "DRUGREAC", siIdxId = 2, szName = "DRUGREAC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            DRUGREAC_idx.Add(new stHdrOO4Oindex { szTableName = "DRUGREAC", siIdxId = 3, szName = "DRUGREAC_REACTALERT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 5 } });
            DRUGREAC_idx.Add(new stHdrOO4Oindex { szTableName = "DRUGREAC", siIdxId = 4, szName = "DRUGREAC_REACTDRUG", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] { 4 } });

            // siPrimaryIdx 1 is the zero-based list position of DRUGREAC_PRIMARY, whose siIdxId is
            // 2, so reordering the Add calls above would break that match. siNumIdx 4 equals the
            // number of Add calls.
            DRUGREAC_tab = new stHdrOO4Otbl { szTableName = "DRUGREAC", siNumCol = 9, lRecSize = 4089, lBufSize = 4114, pColumn = DRUGREAC_col, siNumIdx = 4, siPrimaryIdx = 1, pIndex = DRUGREAC_idx };
        }
    }


}
