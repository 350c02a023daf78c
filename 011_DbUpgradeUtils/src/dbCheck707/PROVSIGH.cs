using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707 {
    /// <summary>
    /// Expected layout of table PROVSIGH. It matches PROVSIG's columns but has ProvSigH and
    /// HistoryType in front, which moves each later column 20 bytes. For example, SIGNATURE starts
    /// at 33 here instead of 13.
    /// </summary>
    public class PROVSIGH {
        public List<stHdrOO4Ocol> PROVSIGH_col { get; set; }
        public List<stHdrOO4Oindex> PROVSIGH_idx { get; set; }
        public stHdrOO4Otbl PROVSIGH_tab { get; set; }
        /// <summary>
        /// siNumCol is 7, siNumIdx is 3, and lRecSize is 547 + 2 = 549. Each count must match its
        /// list.
        /// </summary>
        public PROVSIGH() {
            // create new table def 'PROVSIGH'
            PROVSIGH_col = new List<stHdrOO4Ocol>() {	    // table PROVSIGH column array def
                    new stHdrOO4Ocol() {
                        // Columns 1 and 2 are 8 bytes each, with a 2-byte gap after each, so
                        // Provider starts at 20.
                        siColId = 1, szName = "ProvSigH", siType = 2, lPrec = 10, lBegPos = 0,
                        lEndPos = 8, lMaxLen = 8,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 2, szName = "HistoryType", siType = 2, lPrec = 5, lBegPos = 10,
                        lEndPos = 18, lMaxLen = 8,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 3, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 20,
                        lEndPos = 31, lMaxLen = 11,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 4, szName = "SIGNATURE", siType = 113, lPrec = 1, lBegPos = 33,
                        lEndPos = 517, lMaxLen = 484,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 5, szName = "Date", siType = 12, lPrec = 1, lBegPos = 519,
                        lEndPos = 527, lMaxLen = 8,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 6, szName = "User", siType = 2, lPrec = 10, lBegPos = 529,
                        lEndPos = 537, lMaxLen = 8,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 7, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 539,
                        lEndPos = 547, lMaxLen = 8,
                    }, 	// end of column def
                }; 	// end of column array for PROVSIGH

            // index array for table 'PROVSIGH'
            PROVSIGH_idx = new List<stHdrOO4Oindex>() {
                    new stHdrOO4Oindex() {			        // table PROVSIGH index array def
                        // PROVSIGH_PROVIDERKEY keys on siColId 3 (Provider), so its lKeyLen is 11
                        // + 2 = 13. The last index has an empty key list, as in PROVSIG.
                        szTableName = "PROVSIGH", siIdxId = 1, szName = "PROVSIGH_PRIMARY", siPrimary = 1,
                        siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }
                    }, 	// Index 1
                    new stHdrOO4Oindex() {			        // table PROVSIGH index array def
                        szTableName = "PROVSIGH", siIdxId = 2, szName = "PROVSIGH_PROVIDERKEY", siPrimary = 0,
                        siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] { 3 }
                    }, 	// Index 2
                    new stHdrOO4Oindex() {			        // table PROVSIGH index array def
                        szTableName = "PROVSIGH", siIdxId = 3, szName = "SYS_IL0000035076C00004$$", siPrimary = 0,
                        siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { }
                    }, 	// Index 3
                }; 	// Index array for PROVSIGH

            // new table record for 'PROVSIGH'
            PROVSIGH_tab = new stHdrOO4Otbl() {
                szTableName = "PROVSIGH", siNumCol = 7, lRecSize = 549, lBufSize = 578,
                pColumn = PROVSIGH_col, siNumIdx = 3, siPrimaryIdx = 0, pIndex = PROVSIGH_idx
            }; 	// end of table def for PROVSIGH
        }
        /// <summary>
        /// Returns the definition built in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() {
            return PROVSIGH_tab;
        }
    }
}
