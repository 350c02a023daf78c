/*
 * Builds a fixed in-memory description of the LBLSETUP table from literal values: 18 column
 * descriptors, one index descriptor and a table descriptor that points at both lists. The
 * constructor assigns the column list first, then the index list, and then the table descriptor,
 * which reads the other two. As a result GetTableDefn returns a complete definition once an
 * instance exists, unless a caller later reassigns LBLSETUP_tab. Nothing here reads from or writes
 * to a database.
 */
#pragma warning disable 1591

namespace DbUpgradeUtils.dbCheck704 {
    using System.Collections.Generic;
    using dbCheckShared;


    /// <summary>
    /// Each instance allocates its own lists in the constructor, so separate instances share no
    /// state.
    /// </summary>
    public class LBLSETUP {

        #region Columns

        /// <summary>
        /// Column descriptors, numbered by siColId from 1 to 18. Each lBegPos is the previous
        /// lEndPos plus 2: column 1 ends at 8 and column 2 begins at 10. Inserting or widening a
        /// column therefore means shifting every later lBegPos and lEndPos and updating the table's
        /// lRecSize.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> LBLSETUP_col { get; set; }


        #endregion

        #region Indexes

        /// <summary>
        /// The table descriptor's pIndex holds this same list object. Entries added to it after
        /// construction show up through GetTableDefn, but assigning a new list to this property
        /// does not.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> LBLSETUP_idx { get; set; }


        #endregion

        /// <summary>
        /// Set once by the constructor and handed out as is by GetTableDefn.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl LBLSETUP_tab { get; set; }

        /// <summary>
        /// Returns whatever LBLSETUP_tab currently holds and builds nothing itself, so any change
        /// made to that property is what callers see.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() {
            return LBLSETUP_tab;
        }

        public LBLSETUP() {
            // Widths follow fixed patterns. Every siType 2 column has lMaxLen 8 and spans 8
            // positions, whether its lPrec is 10 or 5. The one siType 96 column,
            // LBLSETUP_Description, has lMaxLen 51 for lPrec 50, which is one more than its
            // precision.
            LBLSETUP_col = new List<dbCheckShared.stHdrOO4Ocol> {
                new dbCheckShared.stHdrOO4Ocol {
                    // siColId values run from 1 to 18 with no gaps. The index below names its key
                    // columns by these numbers, so renumbering a column changes what the index
                    // keys on.
                    siColId = 1,
                    szName = "LBLSETUP_AutoDec",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8          
                },

                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 2,
                    szName = "LBLSETUP_Description",
                    siType = 96,
                    lPrec = 50,
                    lBegPos = 10,
                    lEndPos = 61,
                    lMaxLen = 51          
                },

                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 3,
                    szName = "LBLSETUP_Flags",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 63,
                    lEndPos = 71,
                    lMaxLen = 8          
                },

                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 4,
                    szName = "LBLSETUP_TopMgn",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 73,
                    lEndPos = 81,
                    lMaxLen = 8          
                },

                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 5,
                    szName = "LBLSETUP_BtmMgn",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 83,
                    lEndPos = 91,
                    lMaxLen = 8          
                },

                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 6,
                    szName = "LBLSETUP_LftMgn",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 93,
                    lEndPos = 101,
                    lMaxLen = 8          
                },

                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 7,
                    szName = "LBLSETUP_RghtMgn",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 103,
                    lEndPos = 111,
                    lMaxLen = 8          
                },

                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 8,
                    szName = "LBLSETUP_HrzMgn",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 113,
                    lEndPos = 121,
                    lMaxLen = 8          
                },

                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 9,
                    szName = "LBLSETUP_VerMgn",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 123,
                    lEndPos = 131,
                    lMaxLen = 8          
                },

                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 10,
                    szName = "LBLSETUP_Width",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 133,
                    lEndPos = 141,
                    lMaxLen = 8          
                },

                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 11,
                    szName = "LBLSETUP_Height",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 143,
                    lEndPos = 151,
                    lMaxLen = 8          
                },

                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 12,
                    szName = "LBLSETUP_Row",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 153,
                    lEndPos = 161,
                    lMaxLen = 8          
                },

                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 13,
                    szName = "LBLSETUP_Col",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 163,
                    lEndPos = 171,
                    lMaxLen = 8          
                },

                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 14,
                    szName = "LBLSETUP_TopInnerMgn",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 173,
                    lEndPos = 181,
                    lMaxLen = 8          
                },

                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 15,
                    szName = "LBLSETUP_BtmInnerMgn",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 183,
                    lEndPos = 191,
                    lMaxLen = 8          
                },

                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 16,
                    szName = "LBLSETUP_LftInnerMgn",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 193,
                    lEndPos = 201,
                    lMaxLen = 8          
                },

                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 17,
                    szName = "LBLSETUP_RghtInnerMgn",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 203,
                    lEndPos = 211,
                    lMaxLen = 8          
                },

                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 18,
                    szName = "LBLSETUP_Landscape",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 213,
                    lEndPos = 221,
                    lMaxLen = 8          
                }
            };

            // The list is built as a local first and then published through LBLSETUP_idx, so the
            // property and the table descriptor end up holding the same instance.
            List<dbCheckShared.stHdrOO4Oindex> LBLSETUP_idx0 = new List<dbCheckShared.stHdrOO4Oindex>();
            // The only index is primary and unique and is keyed on siColId 1, LBLSETUP_AutoDec.
            // Its lKeyLen of 10 equals that column's lPrec of 10, not its lMaxLen of 8, and
            // siFldsInKey 1 matches the single entry in siColIdxId.
            LBLSETUP_idx0.Add(new dbCheckShared.stHdrOO4Oindex() {
                        szTableName = "LBLSETUP",
                        siIdxId = 1,
                        szName = "LBLSETUP_PrimaryIndex",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {1}
                    });

            // This assignment has to come before the table descriptor is built, because that
            // initializer reads LBLSETUP_idx, which is still null until this line runs.
            LBLSETUP_idx = LBLSETUP_idx0;

            // siNumCol 18 and siNumIdx 1 are literals that are kept equal to the list counts by
            // hand. lRecSize 223 is the last column's lEndPos, 221, plus the same 2-position gap
            // used between columns. siPrimaryIdx 0 is the list position of the primary index,
            // whose own siIdxId is 1.
            LBLSETUP_tab = new dbCheckShared.stHdrOO4Otbl {
                szTableName = "LBLSETUP",
                siNumCol = 18,
                lRecSize = 223,
                lBufSize = 322,
                pColumn = LBLSETUP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LBLSETUP_idx        
            };
        }
    }
}
