using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707 {
    /// <summary>
    /// Expected layout of table PROVNOTE. Each column occupies lMaxLen bytes from lBegPos, and the
    /// next column starts 2 bytes after the previous lEndPos. For example, ProvNote runs 0..8 and
    /// Provider starts at 10.
    /// </summary>
    public class PROVNOTE {
        /// <summary>
        /// Column definitions in siColId order. Index key lists refer to these ids, so renumbering
        /// a column also means updating siColIdxId.
        /// </summary>
        public List<stHdrOO4Ocol> PROVNOTE_col { get; set; }
        public List<stHdrOO4Oindex> PROVNOTE_idx { get; set; }
        public stHdrOO4Otbl PROVNOTE_tab { get; set; }
        /// <summary>
        /// Builds the column, index and table definitions. The table definition holds references to
        /// the same lists, so all three stay consistent only if they are changed together.
        /// </summary>
        public PROVNOTE() {
            // create new table def 'PROVNOTE'
            PROVNOTE_col = new List<stHdrOO4Ocol>() {	    // table PROVNOTE column array def
                new stHdrOO4Ocol() {
                    // For siType 1 columns, lMaxLen is lPrec + 1, so Note is 255 + 1 = 256 and
                    // ends at 23 + 256 = 279. Provider (siType 96) takes 11 bytes.
                    siColId = 1, szName = "ProvNote", siType = 2, lPrec = 10, lBegPos = 0,
                    lEndPos = 8, lMaxLen = 8,
                }, 	// end of column def
                new stHdrOO4Ocol() {
                    siColId = 2, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 10,
                    lEndPos = 21, lMaxLen = 11,
                }, 	// end of column def
                new stHdrOO4Ocol() {
                    siColId = 3, szName = "Note", siType = 1, lPrec = 255, lBegPos = 23,
                    lEndPos = 279, lMaxLen = 256,
                }, 	// end of column def
                new stHdrOO4Ocol() {
                    siColId = 4, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 281,
                    lEndPos = 289, lMaxLen = 8,
                }, 	// end of column def
                new stHdrOO4Ocol() {
                    siColId = 5, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 291,
                    lEndPos = 299, lMaxLen = 8,
                }, 	// end of column def
                new stHdrOO4Ocol() {
                    siColId = 6, szName = "Order", siType = 2, lPrec = 5, lBegPos = 301,
                    lEndPos = 309, lMaxLen = 8,
                }, 	// end of column def
                new stHdrOO4Ocol() {
                    siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 311,
                    lEndPos = 319, lMaxLen = 8,
                }, 	// end of column def
                new stHdrOO4Ocol() {
                    siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 321,
                    lEndPos = 329, lMaxLen = 8,
                }, 	// end of column def
            }; 	// end of column array for PROVNOTE

            // index array for table 'PROVNOTE'
            PROVNOTE_idx = new List<stHdrOO4Oindex>() {
                new stHdrOO4Oindex() {			                // table PROVNOTE index array def
                    // lKeyLen is the key column's width plus 2: 8 + 2 = 10.
                    szTableName = "PROVNOTE", siIdxId = 1, szName = "PROVNOTE_PRIMARY", siPrimary = 1,
                    siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }
                }, 	// Index 1
            }; 	// Index array for PROVNOTE

            // new table record for 'PROVNOTE'
            PROVNOTE_tab = new stHdrOO4Otbl() {
                szTableName = "PROVNOTE", siNumCol = 8, lRecSize = 331, lBufSize = 362,
                pColumn = PROVNOTE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PROVNOTE_idx
            }; 	// end of table def for PROVNOTE
        }
        /// <summary>
        /// Returns the same instance on every call, so a caller that edits it changes this object's
        /// definition.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() {
            return PROVNOTE_tab;
        }
    }
}
