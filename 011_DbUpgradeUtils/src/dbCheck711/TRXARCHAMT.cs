/*
 * Builds the layout of the TRXARCHAMT table in memory: four column entries, one primary index on
 * the first three columns, and a table entry holding counts, sizes and references to both lists.
 * The constructor fills them in that order, and GetTableDefn returns the table entry as it
 * currently stands.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class TRXARCHAMT
    {
        public List<stHdrOO4Ocol> TRXARCHAMT_col { get; set; }
        public List<stHdrOO4Oindex> TRXARCHAMT_idx { get; set; }
        public stHdrOO4Otbl TRXARCHAMT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TRXARCHAMT_tab;
        }

        /// <summary>
        /// The table entry is built last because it reads the column and index properties;
        /// reordering these steps would leave pColumn and pIndex null.
        /// </summary>
        public TRXARCHAMT()
        {
            TRXARCHAMT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Treatment",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "ArchivedAmt",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                }
            };

            TRXARCHAMT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The key covers Type, Id and Treatment, the same three leading columns as
                    // TRXADDL, so lKeyLen is 3 × 10 = 30.
                    szTableName = "TRXARCHAMT",
                    siIdxId = 1,
                    szName = "TRXARCHAMT_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 3,
                    lKeyLen = 30,
                    siColIdxId = new short[] {1, 2, 3}
                }
            };

            // lRecSize follows the last column: ArchivedAmt ends at 38, and 38 + 2 = 40. siNumCol
            // 4 and siNumIdx 1 match the list lengths above.
            TRXARCHAMT_tab = new stHdrOO4Otbl
            {
                szTableName = "TRXARCHAMT",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = TRXARCHAMT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TRXARCHAMT_idx
            };
        }
    }
}
