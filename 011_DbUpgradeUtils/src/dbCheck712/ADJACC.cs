/*
 * Builds the fixed ADJACC schema in its constructor: five column descriptors, a two-column primary
 * index and a table descriptor holding references to both lists, which GetTableDefn returns. The
 * order matters, since the table descriptor reads the list properties at the moment it is built.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class ADJACC
    {
        public List<stHdrOO4Ocol> ADJACC_col { get; set; }
        public List<stHdrOO4Oindex> ADJACC_idx { get; set; }
        /// <summary>
        /// Shares the list objects stored in ADJACC_col and ADJACC_idx, so edits to those lists
        /// show here, but assigning a new list to either property does not.
        /// </summary>
        public stHdrOO4Otbl ADJACC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return ADJACC_tab; }

        public ADJACC()
        {
            ADJACC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Adjust, siType 96 with lPrec 6, takes lMaxLen 7, while the four siType 2
                    // columns take 8 whatever their lPrec, even MaxAmount's 0. Each column starts
                    // two past the previous lEndPos: Adjust ends at 7 and SLevel starts at 9.
                    siColId = 1,
                    szName = "Adjust",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "SLevel",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 9,
                    lEndPos = 17,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Access",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 19,
                    lEndPos = 27,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "MaxAmount",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "LimitedTo",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 39,
                    lEndPos = 47,
                    lMaxLen = 8
                }
            };

            this.ADJACC_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The key is Adjust then SLevel by siColId, and lKeyLen 19 is (7 + 2) + (8 +
                    // 2).
                    szTableName = "ADJACC",
                    siIdxId = 1,
                    szName = "ADJACC_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 19,
                    siColIdxId = new short[] { 1, 2 }
                }
            };

            // lRecSize 49 is LimitedTo's lEndPos 47 plus 2; siNumCol 5 and siNumIdx 1 match the
            // list counts.
            this.ADJACC_tab = new stHdrOO4Otbl
            {
                szTableName = "ADJACC",
                siNumCol = 5,
                lRecSize = 49,
                lBufSize = 74,
                pColumn = this.ADJACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.ADJACC_idx
            };
        }
    }
}
