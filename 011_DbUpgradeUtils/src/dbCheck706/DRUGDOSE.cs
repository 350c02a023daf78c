/*
 * Builds a fixed description of the DRUGDOSE table: six columns, a primary index on Drug and Dose,
 * and a second index flagged neither primary nor unique on RxNorm. All of these are gathered into
 * the table descriptor that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706 {
    public class DRUGDOSE {
        public List<stHdrOO4Ocol> DRUGDOSE_col { get; set; }
        public List<stHdrOO4Oindex> DRUGDOSE_idx { get; set; }
        public stHdrOO4Otbl DRUGDOSE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() {
            return DRUGDOSE_tab;
        }

        public DRUGDOSE() {
            // For siType 1 columns here, lMaxLen is lPrec + 1 and lEndPos is lBegPos + lMaxLen.
            // Note therefore spans 41 to 142 with lMaxLen 101.
            DRUGDOSE_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol { siColId = 1, szName = "Drug", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 2, szName = "Dose", siType = 1, lPrec = 25, lBegPos = 13, lEndPos = 39, lMaxLen = 26 },
                new stHdrOO4Ocol { siColId = 3, szName = "Note", siType = 1, lPrec = 100, lBegPos = 41, lEndPos = 142, lMaxLen = 101 },
                new stHdrOO4Ocol { siColId = 4, szName = "RxNorm", siType = 1, lPrec = 8, lBegPos = 144, lEndPos = 153, lMaxLen = 9 },
                new stHdrOO4Ocol { siColId = 5, szName = "Order", siType = 2, lPrec = 5, lBegPos = 155, lEndPos = 163, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Default", siType = 2, lPrec = 5, lBegPos = 165, lEndPos = 173, lMaxLen = 8 }
            };

            DRUGDOSE_idx = new List<stHdrOO4Oindex>();
            DRUGDOSE_idx.Add(new stHdrOO4Oindex { szTableName = "DRUGDOSE", siIdxId = 1, szName = "DRUGDOSE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 41, siColIdxId = new short[] { 1, 2 } });
            // This index names RxNorm by its siColId, 4; its lKeyLen of 11 is that column's
            // lMaxLen, 9, plus 2.
            DRUGDOSE_idx.Add(new stHdrOO4Oindex { szTableName = "DRUGDOSE", siIdxId = 2, szName = "DRUGDOSE_RXNORMKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 11, siColIdxId = new short[] { 4 } });

            // siNumCol and siNumIdx are literal counts, not read from the lists, so adding a
            // column or index means updating them too.
            DRUGDOSE_tab = new stHdrOO4Otbl { szTableName = "DRUGDOSE", siNumCol = 6, lRecSize = 175, lBufSize = 186, pColumn = DRUGDOSE_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = DRUGDOSE_idx };
        }
    }


}
