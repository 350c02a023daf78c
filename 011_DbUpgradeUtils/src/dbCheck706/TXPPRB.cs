//**dbCheckGenCS start
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706 {
    //** Class_Head_Start 
    public class TXPPRB {
        public List<stHdrOO4Ocol> TXPPRB_col { get; set; }
        public List<stHdrOO4Oindex> TXPPRB_idx { get; set; }
        public stHdrOO4Otbl TXPPRB_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return TXPPRB_tab; }
        //** Constructor_Start
        public TXPPRB() {
        // Four columns of 8 bytes each, spaced 10 apart at 0, 10, 20 and 30, which gives lRecSize
        // 40: the last lEndPos 38 plus 2.
        TXPPRB_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol(){siColId = 1, szName = "TxPlan", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 2, szName = "PtPrb", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 3, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
        };
        // The primary key spans two columns, siColIdxId {1, 2}, with siFldsInKey 2 and lKeyLen 20,
        // from their lPrec of 10 + 10. Index 2 repeats PtPrb alone as a key marked siUnique 0.
        TXPPRB_idx = new List<stHdrOO4Oindex>() {
            new stHdrOO4Oindex(){szTableName = "TXPPRB", siIdxId = 1, szName = "TXPPRB_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] {1, 2}},
            new stHdrOO4Oindex(){szTableName = "TXPPRB", siIdxId = 2, szName = "TXPPRB_PTPRB", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {2}},
        };
            // siPrimaryIdx is 0, and the entry flagged siPrimary 1 sits first in TXPPRB_idx; keep
            // the two in step if the list is reordered.
            TXPPRB_tab = new stHdrOO4Otbl() { 
                szTableName = "TXPPRB",
                siNumCol = 4, 
                lRecSize = 40,
                lBufSize = 58,
                pColumn = TXPPRB_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = TXPPRB_idx,
            };
    }
}
    //** Class_Head_End
}
//**dbCheckGenCS end
