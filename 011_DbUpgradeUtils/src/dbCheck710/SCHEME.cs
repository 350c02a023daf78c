/*
 * Holds the fixed definition of a six-column table with a unique primary index on its first
 * column. The constructor assigns the column list, then the index list, then the table descriptor
 * referencing both, and GetTableDefn returns that descriptor unchanged. All sizes are literals
 * that have to stay consistent with the column offsets.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    using DbUpgradeUtils.dbCheckShared;

    public class SCHEME
    {
        public List<stHdrOO4Ocol> SCHEME_col { get; set; }
        public List<stHdrOO4Oindex> SCHEME_idx { get; set; }

        public stHdrOO4Otbl SCHEME_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SCHEME_tab;
        }

        /// <summary>
        /// The assignments must stay in this order, since the table descriptor reads both lists
        /// when it is created.
        /// </summary>
        public SCHEME()
        {
            SCHEME_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // The key column has siType 96 and lMaxLen 7, one more than lPrec 6, so the
                    // next column starts at 9. The five columns that follow each take lMaxLen 8,
                    // whether lPrec is 5 or 0.
                    siColId = 1,
                    szName = "Scheme",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "MarkScheme",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 9,
                    lEndPos = 17,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Min",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 19,
                    lEndPos = 27,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Max",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Increment",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 39,
                    lEndPos = 47,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Validate",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 49,
                    lEndPos = 57,
                    lMaxLen = 8
                },
            };

            SCHEME_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // lKeyLen 9 is column 1's lMaxLen 7 plus two.
                    szTableName = "SCHEME",
                    siIdxId = 1,
                    szName = "SCHEME_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] { 1 }
                },
            };

            // lRecSize 59 is the last lEndPos 57 plus two, while lBufSize 90 is set on its own.
            // Changing a column width means moving every later lBegPos and lEndPos and updating
            // lRecSize and any lKeyLen that includes that column.
            SCHEME_tab = new stHdrOO4Otbl()
            {
                szTableName = "SCHEME",
                siNumCol = 6,
                lRecSize = 59,
                lBufSize = 90,
                pColumn = SCHEME_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = SCHEME_idx,
            };

        }

    }
}
