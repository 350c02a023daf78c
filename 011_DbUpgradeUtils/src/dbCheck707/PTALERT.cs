using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707 {
    /// <summary>
    /// Expected layout of table PTALERT. Note (4001 bytes) and Reaction (1001 bytes) make up most
    /// of the 5444-byte record.
    /// </summary>
    public class PTALERT {
        public List<stHdrOO4Ocol> PTALERT_col { get; set; }
        public List<stHdrOO4Oindex> PTALERT_idx { get; set; }
        public stHdrOO4Otbl PTALERT_tab { get; set; }
        /// <summary>
        /// siPrimaryIdx is the zero-based position in PTALERT_idx, while siIdxId counts from 1.
        /// PTALERT_PRIMARY is the third entry, so siPrimaryIdx is 2 rather than 0 as in the other
        /// tables. Reordering the index list requires updating siPrimaryIdx.
        /// </summary>
        public PTALERT() {
            // create new table def 'PTALERT'
            PTALERT_col = new List<stHdrOO4Ocol>() {	    // table PTALERT column array def
                    new stHdrOO4Ocol() {
                        // Positions follow the same rule: lBegPos of the next column is lEndPos +
                        // 2. For example, Description runs 40..296, so Status starts at 298.
                        // lRecSize is 5442 + 2 = 5444.
                        siColId = 1, szName = "PtAlert", siType = 2, lPrec = 10, lBegPos = 0,
                        lEndPos = 8, lMaxLen = 8,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10,
                        lEndPos = 18, lMaxLen = 8,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 3, szName = "AlertType", siType = 2, lPrec = 5, lBegPos = 20,
                        lEndPos = 28, lMaxLen = 8,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 4, szName = "MedAlert", siType = 2, lPrec = 10, lBegPos = 30,
                        lEndPos = 38, lMaxLen = 8,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 5, szName = "Description", siType = 1, lPrec = 255, lBegPos = 40,
                        lEndPos = 296, lMaxLen = 256,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 6, szName = "Status", siType = 2, lPrec = 5, lBegPos = 298,
                        lEndPos = 306, lMaxLen = 8,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 7, szName = "OnsetDate", siType = 12, lPrec = 1, lBegPos = 308,
                        lEndPos = 316, lMaxLen = 8,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 8, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 318,
                        lEndPos = 4319, lMaxLen = 4001,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 9, szName = "Reaction", siType = 1, lPrec = 1000, lBegPos = 4321,
                        lEndPos = 5322, lMaxLen = 1001,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 10, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 5324,
                        lEndPos = 5332, lMaxLen = 8,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 11, szName = "User", siType = 2, lPrec = 10, lBegPos = 5334,
                        lEndPos = 5342, lMaxLen = 8,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 12, szName = "AddDateTime", siType = 12, lPrec = 1, lBegPos = 5344,
                        lEndPos = 5352, lMaxLen = 8,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 13, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 5354,
                        lEndPos = 5362, lMaxLen = 8,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 14, szName = "eRxSyncAudit", siType = 2, lPrec = 10, lBegPos = 5364,
                        lEndPos = 5372, lMaxLen = 8,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 15, szName = "RcopiaID", siType = 1, lPrec = 32, lBegPos = 5374,
                        lEndPos = 5407, lMaxLen = 33,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 16, szName = "NDCID", siType = 1, lPrec = 11, lBegPos = 5409,
                        lEndPos = 5421, lMaxLen = 12,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 17, szName = "SNOCode", siType = 1, lPrec = 18, lBegPos = 5423,
                        lEndPos = 5442, lMaxLen = 19,
                    }, 	// end of column def
                }; 	// end of column array for PTALERT

            // index array for table 'PTALERT'
            PTALERT_idx = new List<stHdrOO4Oindex>() {
                    new stHdrOO4Oindex() {			        // table PTALERT index array def
                        // siColIdxId lists siColId values in key order: Patient, AddDateTime,
                        // Deleted. lKeyLen adds 10 per 8-byte column: 3 × 10 = 30. MEDALERTKEY
                        // gives 4 × 10 = 40. RCOPIAKEY gives 10 + 10 + (33 + 2) = 55.
                        szTableName = "PTALERT", siIdxId = 1, szName = "PTALERT_DATEKEY", siPrimary = 0,
                        siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 2, 12, 10 }
                    }, 	// Index 1
                    new stHdrOO4Oindex() {			        // table PTALERT index array def
                        szTableName = "PTALERT", siIdxId = 2, szName = "PTALERT_MEDALERTKEY", siPrimary = 0,
                        siUnique = 0, siFldsInKey = 4, lKeyLen = 40, siColIdxId = new short[] { 2, 10, 3, 4 }
                    }, 	// Index 2
                    new stHdrOO4Oindex() {			        // table PTALERT index array def
                        szTableName = "PTALERT", siIdxId = 3, szName = "PTALERT_PRIMARY", siPrimary = 1,
                        siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }
                    }, 	// Index 3
                    new stHdrOO4Oindex() {			        // table PTALERT index array def
                        szTableName = "PTALERT", siIdxId = 4, szName = "PTALERT_RCOPIAKEY", siPrimary = 0,
                        siUnique = 0, siFldsInKey = 3, lKeyLen = 55, siColIdxId = new short[] { 2, 3, 15 }
                    }, 	// Index 4
                }; 	// Index array for PTALERT

            // new table record for 'PTALERT'
            PTALERT_tab = new stHdrOO4Otbl() {
                szTableName = "PTALERT", siNumCol = 17, lRecSize = 5444, lBufSize = 5510,
                pColumn = PTALERT_col, siNumIdx = 4, siPrimaryIdx = 2, pIndex = PTALERT_idx
            }; 	// end of table def for PTALERT
        }
        /// <summary>
        /// Returns the definition built in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() {
            return PTALERT_tab;
        }
    }
}
