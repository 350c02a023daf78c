using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707 {
    /// <summary>
    /// Expected layout of table PROVSIG. SIGNATURE (siType 113) is the widest column at 484 bytes,
    /// so it sets most of the record size.
    /// </summary>
    public class PROVSIG {
        public List<stHdrOO4Ocol> PROVSIG_col { get; set; }
        public List<stHdrOO4Oindex> PROVSIG_idx { get; set; }
        public stHdrOO4Otbl PROVSIG_tab { get; set; }
        /// <summary>
        /// lRecSize is 527 + 2 = 529. siNumIdx must match the two entries in the index list.
        /// </summary>
        public PROVSIG() {
            // create new table def 'PROVSIG'
            PROVSIG_col = new List<stHdrOO4Ocol>() {	    // table PROVSIG column array def
                    new stHdrOO4Ocol() {
                        // Provider starts at 0 and is the primary key. lKeyLen is its 11 bytes
                        // plus 2, which gives 13.
                        siColId = 1, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 0,
                        lEndPos = 11, lMaxLen = 11,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 2, szName = "SIGNATURE", siType = 113, lPrec = 1, lBegPos = 13,
                        lEndPos = 497, lMaxLen = 484,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 499,
                        lEndPos = 507, lMaxLen = 8,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 4, szName = "User", siType = 2, lPrec = 10, lBegPos = 509,
                        lEndPos = 517, lMaxLen = 8,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 5, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 519,
                        lEndPos = 527, lMaxLen = 8,
                    }, 	// end of column def
                }; 	// end of column array for PROVSIG

            // index array for table 'PROVSIG'
            PROVSIG_idx = new List<stHdrOO4Oindex>() {
                    new stHdrOO4Oindex() {			        // table PROVSIG index array def
                        // The second index has no key columns, so siFldsInKey and lKeyLen are 0
                        // and siColIdxId is empty. A check must accept an empty key list for it.
                        szTableName = "PROVSIG", siIdxId = 1, szName = "PROVSIG_PRIMARY", siPrimary = 1,
                        siUnique = 1, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] { 1 }
                    }, 	// Index 1
                    new stHdrOO4Oindex() {			        // table PROVSIG index array def
                        szTableName = "PROVSIG", siIdxId = 2, szName = "SYS_IL0000035073C00002$$", siPrimary = 0,
                        siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { }
                    }, 	// Index 2
                }; 	// Index array for PROVSIG

            // new table record for 'PROVSIG'
            PROVSIG_tab = new stHdrOO4Otbl() {
                szTableName = "PROVSIG", siNumCol = 5, lRecSize = 529, lBufSize = 546,
                pColumn = PROVSIG_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PROVSIG_idx
            }; 	// end of table def for PROVSIG
        }
        /// <summary>
        /// Returns the definition built in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() {
            return PROVSIG_tab;
        }
    }
}
