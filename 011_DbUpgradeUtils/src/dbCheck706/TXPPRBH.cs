//**dbCheckGenCS start
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706 {
    //** Class_Head_Start 
    public class TXPPRBH {
        public List<stHdrOO4Ocol> TXPPRBH_col { get; set; }
        public List<stHdrOO4Oindex> TXPPRBH_idx { get; set; }
        public stHdrOO4Otbl TXPPRBH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return TXPPRBH_tab; }
        //** Constructor_Start
        public TXPPRBH() {
        // These are TXPPRB's columns with TxPPrbH added as column 1. Each later lBegPos and
        // lEndPos shifts by 10, so lRecSize is 50 against TXPPRB's 40.
        TXPPRBH_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol(){siColId = 1, szName = "TxPPrbH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 2, szName = "TxPlan", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 3, szName = "PtPrb", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 4, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
        };
        // Here the primary key is the single TxPPrbH column. The TxPlan and PtPrb pair, which
        // forms TXPPRB's unique primary key, becomes index 2, marked siUnique 0, with siColIdxId
        // {2, 3} and lKeyLen still 20.
        TXPPRBH_idx = new List<stHdrOO4Oindex>() {
            new stHdrOO4Oindex(){szTableName = "TXPPRBH", siIdxId = 1, szName = "TXPPRBH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}},
            new stHdrOO4Oindex(){szTableName = "TXPPRBH", siIdxId = 2, szName = "TXPPRBH_TXPLANPTPRB", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] {2, 3}},
        };
            // siNumCol 5 and siNumIdx 2 must stay equal to the list lengths. siPrimaryIdx 0 points
            // at the first index entry, the one flagged siPrimary 1.
            TXPPRBH_tab = new stHdrOO4Otbl() { 
                szTableName = "TXPPRBH",
                siNumCol = 5, 
                lRecSize = 50,
                lBufSize = 74,
                pColumn = TXPPRBH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = TXPPRBH_idx,
            };
    }
}
    //** Class_Head_End
}
//**dbCheckGenCS end
