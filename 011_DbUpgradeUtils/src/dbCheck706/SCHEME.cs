/*
 * Sets out the layout of a six-column table with one primary index, created once in the
 * constructor and returned by GetTableDefn. Each column's place in the record follows from the one
 * before. Changing a width therefore shifts every later lBegPos and lEndPos, as well as lRecSize
 * and any lKeyLen that covers that column.
 */
namespace DbUpgradeUtils.dbCheck706
    {
    using dbCheckShared;
    using System.Collections.Generic;

    public class SCHEME
        {
        public List<stHdrOO4Ocol> SCHEME_col { get; set; }

        public List<stHdrOO4Oindex> SCHEME_idx { get; set; }

        public stHdrOO4Otbl SCHEME_tab { get; set; }


        /// <summary>
        /// Returns the current value of SCHEME_tab. The constructor always fills it, so it is null
        /// only if a caller has set it that way.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
            {
            return SCHEME_tab;
            }

        public SCHEME()
            {
            // Scheme is siType 96 and takes lPrec + 1 positions: 6 + 1 = 7, ending at 7. The five
            // siType 2 columns take 8 each, including Min, Max and Increment, whose lPrec is 0,
            // and each starts two past the previous end.
            SCHEME_col = new List<stHdrOO4Ocol>
                {
                new stHdrOO4Ocol
                    {
                    siColId = 1,
                    szName = "Scheme",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                    },
                new stHdrOO4Ocol
                    {
                    siColId = 2,
                    szName = "MarkScheme",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 9,
                    lEndPos = 17,
                    lMaxLen = 8
                    },
                new stHdrOO4Ocol
                    {
                    siColId = 3,
                    szName = "Min",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 19,
                    lEndPos = 27,
                    lMaxLen = 8
                    },
                new stHdrOO4Ocol
                    {
                    siColId = 4,
                    szName = "Max",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8
                    },
                new stHdrOO4Ocol
                    {
                    siColId = 5,
                    szName = "Increment",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 39,
                    lEndPos = 47,
                    lMaxLen = 8
                    },
                new stHdrOO4Ocol
                    {
                    siColId = 6,
                    szName = "Validate",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 49,
                    lEndPos = 57,
                    lMaxLen = 8
                    }
                };

            SCHEME_idx = new List<stHdrOO4Oindex>
                {
                new stHdrOO4Oindex
                    {
                    // The key is Scheme alone: lKeyLen 9 is its lMaxLen 7 plus 2.
                    szTableName = "SCHEME",
                    siIdxId = 1,
                    szName = "SCHEME_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[]{1}
                    }
                };

            // lRecSize 59 is Validate's lEndPos 57 plus 2. lBufSize 90 is set directly.
            // siPrimaryIdx 0 matches the position of SCHEME_PRIMARY in the list.
            SCHEME_tab = new stHdrOO4Otbl
                {
                szTableName = "SCHEME",
                siNumCol = 6,
                lRecSize = 59,
                lBufSize = 90,
                pColumn = SCHEME_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = SCHEME_idx
                };
            }
        }

    }
