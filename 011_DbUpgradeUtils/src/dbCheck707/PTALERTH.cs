using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707 {
    /// <summary>
    /// Expected layout of table PTALERTH. It matches PTALERT but has PtAlertH first, so each
    /// siColId is one higher and each position 10 bytes higher. For example, Note starts at 328
    /// instead of 318.
    /// </summary>
    public class PTALERTH {
        public List<stHdrOO4Ocol> PTALERTH_col { get; set; }
        public List<stHdrOO4Oindex> PTALERTH_idx { get; set; }
        public stHdrOO4Otbl PTALERTH_tab { get; set; }
        /// <summary>
        /// siNumCol is 18 and lRecSize is 5452 + 2 = 5454. siPrimaryIdx 0 points to
        /// PTALERTH_PRIMARY, which is the first entry in the index list.
        /// </summary>
        public PTALERTH() {
            // create new table def 'PTALERTH'
            PTALERTH_col = new List<stHdrOO4Ocol>() {	    // table PTALERTH column array def
                    new stHdrOO4Ocol() {
                        // PtAlertH is the primary key. PtAlert in column 2 holds the PTALERT key
                        // value at the same 8-byte width.
                        siColId = 1, szName = "PtAlertH", siType = 2, lPrec = 10, lBegPos = 0,
                        lEndPos = 8, lMaxLen = 8,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 2, szName = "PtAlert", siType = 2, lPrec = 10, lBegPos = 10,
                        lEndPos = 18, lMaxLen = 8,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20,
                        lEndPos = 28, lMaxLen = 8,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 4, szName = "AlertType", siType = 2, lPrec = 5, lBegPos = 30,
                        lEndPos = 38, lMaxLen = 8,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 5, szName = "MedAlert", siType = 2, lPrec = 10, lBegPos = 40,
                        lEndPos = 48, lMaxLen = 8,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 6, szName = "Description", siType = 1, lPrec = 255, lBegPos = 50,
                        lEndPos = 306, lMaxLen = 256,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 7, szName = "Status", siType = 2, lPrec = 5, lBegPos = 308,
                        lEndPos = 316, lMaxLen = 8,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 8, szName = "OnsetDate", siType = 12, lPrec = 1, lBegPos = 318,
                        lEndPos = 326, lMaxLen = 8,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 9, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 328,
                        lEndPos = 4329, lMaxLen = 4001,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 10, szName = "Reaction", siType = 1, lPrec = 1000, lBegPos = 4331,
                        lEndPos = 5332, lMaxLen = 1001,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 5334,
                        lEndPos = 5342, lMaxLen = 8,
                    },
                    new stHdrOO4Ocol() {
                        siColId = 12, szName = "User", siType = 2, lPrec = 10, lBegPos = 5344,
                        lEndPos = 5352, lMaxLen = 8,
                    },
                    new stHdrOO4Ocol() {
                        siColId = 13, szName = "AddDateTime", siType = 12, lPrec = 1, lBegPos = 5354,
                        lEndPos = 5362, lMaxLen = 8,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 14, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 5364,
                        lEndPos = 5372, lMaxLen = 8,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 15, szName = "eRxSyncAudit", siType = 2, lPrec = 10, lBegPos = 5374,
                        lEndPos = 5382, lMaxLen = 8,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 16, szName = "RcopiaID", siType = 1, lPrec = 32, lBegPos = 5384,
                        lEndPos = 5417, lMaxLen = 33,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 17, szName = "NDCID", siType = 1, lPrec = 11, lBegPos = 5419,
                        lEndPos = 5431, lMaxLen = 12,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 18, szName = "SNOCode", siType = 1, lPrec = 18, lBegPos = 5433,
                        lEndPos = 5452, lMaxLen = 19,
                    }, 	// end of column def
                }; 	// end of column array for PTALERTH

            // index array for table 'PTALERTH'
            PTALERTH_idx = new List<stHdrOO4Oindex>() {
                    new stHdrOO4Oindex() {			        // table PTALERTH index array def
                        // PTALERTH_PTALERTKEY keys on siColId 2 and 14 (PtAlert, Audit), giving
                        // lKeyLen 2 × 10 = 20. Because the column ids are shifted by one, these
                        // are not the numbers PTALERT uses for the same names.
                        szTableName = "PTALERTH", siIdxId = 1, szName = "PTALERTH_PRIMARY", siPrimary = 1,
                        siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }
                    }, 	// Index 1
                    new stHdrOO4Oindex() {			        // table PTALERTH index array def
                        szTableName = "PTALERTH", siIdxId = 2, szName = "PTALERTH_PTALERTKEY", siPrimary = 0,
                        siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2, 14 }
                    }, 	// Index 2
                }; 	// Index array for PTALERTH

            // new table record for 'PTALERTH'
            PTALERTH_tab = new stHdrOO4Otbl() {
                szTableName = "PTALERTH", siNumCol = 18, lRecSize = 5454, lBufSize = 5526,
                pColumn = PTALERTH_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PTALERTH_idx
            }; 	// end of table def for PTALERTH
        }
        /// <summary>
        /// Returns the definition built in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() {
            return PTALERTH_tab;
        }
    }
}
