using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707 {
    /// <summary>
    /// Expected layout of table PROVNOTH. It repeats PROVNOTE's columns behind a leading ProvNotH
    /// key, so every later position is 10 bytes higher. For example, Note starts at 33 here and at
    /// 23 in PROVNOTE.
    /// </summary>
    public class PROVNOTH {
        public List<stHdrOO4Ocol> PROVNOTH_col { get; set; }
        public List<stHdrOO4Oindex> PROVNOTH_idx { get; set; }
        public stHdrOO4Otbl PROVNOTH_tab { get; set; }
        /// <summary>
        /// Builds the column, index and table definitions. siNumCol must match the column count
        /// (9), and lRecSize is the last lEndPos plus 2: 339 + 2 = 341.
        /// </summary>
        public PROVNOTH() {
            // create new table def 'PROVNOTH'
            PROVNOTH_col = new List<stHdrOO4Ocol>() {	    // table PROVNOTH column array def
                    new stHdrOO4Ocol() {
                        // Numeric columns (siType 2) take 8 bytes, and a 2-byte gap follows each
                        // column, so each one advances the next lBegPos by 10.
                        siColId = 1, szName = "ProvNotH", siType = 2, lPrec = 10, lBegPos = 0,
                        lEndPos = 8, lMaxLen = 8,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 2, szName = "ProvNote", siType = 2, lPrec = 10, lBegPos = 10,
                        lEndPos = 18, lMaxLen = 8,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 3, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 20,
                        lEndPos = 31, lMaxLen = 11,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 4, szName = "Note", siType = 1, lPrec = 255, lBegPos = 33,
                        lEndPos = 289, lMaxLen = 256,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 5, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 291,
                        lEndPos = 299, lMaxLen = 8,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 6, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 301,
                        lEndPos = 309, lMaxLen = 8,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 7, szName = "Order", siType = 2, lPrec = 5, lBegPos = 311,
                        lEndPos = 319, lMaxLen = 8,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 321,
                        lEndPos = 329, lMaxLen = 8,
                    }, 	// end of column def
                    new stHdrOO4Ocol() {
                        siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 331,
                        lEndPos = 339, lMaxLen = 8,
                    }, 	// end of column def
                }; 	// end of column array for PROVNOTH

            // index array for table 'PROVNOTH'
            PROVNOTH_idx = new List<stHdrOO4Oindex>() {
                    new stHdrOO4Oindex() {			        // table PROVNOTH index array def
                        // The primary key is column 1 only. lKeyLen is 8 + 2 = 10.
                        szTableName = "PROVNOTH", siIdxId = 1, szName = "PROVNOTH_PRIMARY", siPrimary = 1,
                        siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }
                    }, 	// Index 1
                }; 	// Index array for PROVNOTH

            // new table record for 'PROVNOTH'
            PROVNOTH_tab = new stHdrOO4Otbl() {
                szTableName = "PROVNOTH", siNumCol = 9, lRecSize = 341, lBufSize = 378,
                pColumn = PROVNOTH_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PROVNOTH_idx
            }; 	// end of table def for PROVNOTH
        }
        /// <summary>
        /// Returns the definition built in the constructor; no copy is made.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() {
            return PROVNOTH_tab;
        }
    }
}
