/*
 * Builds a fixed description of the PAGINATION table: three 8-byte columns and a primary index
 * whose key spans the first two. The constructor sets the lists and the header, and GetTableDefn
 * returns the header. It is the only table here with a multi-column key.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class PAGINATION
    {
        /// <summary>
        /// Three column entries at offsets 0, 10 and 20.
        /// </summary>
        public List<stHdrOO4Ocol> PAGINATION_col { get; set; }
        public List<stHdrOO4Oindex> PAGINATION_idx { get; set; }
        public stHdrOO4Otbl PAGINATION_tab { get; set; }

        /// <summary>
        /// Returns whatever PAGINATION_tab currently holds.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PAGINATION_tab;
        }
        public PAGINATION()
        {
            PAGINATION_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol()
                {
                    // User, Tab and Show are each 8 wide, spanning 0–8, 10–18 and 20–28.
                    siColId = 1,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Tab",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Show",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
            };
            PAGINATION_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex()
                {
                    // Composite key on columns 1 and 2, in that order. siFldsInKey 2 equals the
                    // length of siColIdxId, and lKeyLen 20 is (8 + 2) + (8 + 2), one term per key
                    // column.
                    szTableName = "PAGINATION",
                    siIdxId = 1,
                    szName = "PAGINATION_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] {1,2 }
                },
            };
            // lRecSize 30 is Show's lEndPos 28 plus 2. Assigned after the lists so pColumn and
            // pIndex are not null.
            PAGINATION_tab = new stHdrOO4Otbl
            {
                szTableName = "PAGINATION",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = PAGINATION_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PAGINATION_idx
            };
        }
    }
}
