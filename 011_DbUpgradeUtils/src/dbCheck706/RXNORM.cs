/*
 * Describes a three-column table with two non-unique single-column indexes, set up in the
 * constructor and returned by GetTableDefn. The column and index lists are created before the
 * table record that reads them.
 */
namespace DbUpgradeUtils.dbCheck706
    {
    using dbCheckShared;
    using System.Collections.Generic;

    public class RXNORM
        {
        public List<stHdrOO4Ocol> RXNORM_col { get; set; }

        public List<stHdrOO4Oindex> RXNORM_idx { get; set; }

        public stHdrOO4Otbl RXNORM_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
            {
            return RXNORM_tab;
            }

        public RXNORM()
            {
            RXNORM_col = new List<stHdrOO4Ocol>
                {
                new stHdrOO4Ocol
                    {
                    // All columns are siType 1 with lMaxLen = lPrec + 1, each starting two past
                    // the previous end: RxNormAtom 0 to 51, RxNorm 53 to 62, Description 64 to
                    // 3065. lRecSize 3067 is 3065 + 2.
                    siColId = 1,
                    szName = "RxNormAtom",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 0,
                    lEndPos = 51,
                    lMaxLen = 51
                    },
                new stHdrOO4Ocol
                    {
                    siColId = 2,
                    szName = "RxNorm",
                    siType = 1,
                    lPrec = 8,
                    lBegPos = 53,
                    lEndPos = 62,
                    lMaxLen = 9
                    },
                new stHdrOO4Ocol
                    {
                    siColId = 3,
                    szName = "Description",
                    siType = 1,
                    lPrec = 3000,
                    lBegPos = 64,
                    lEndPos = 3065,
                    lMaxLen = 3001
                    }
                };

            // siColIdxId holds siColId values, not list positions, and the indexes need not follow
            // column order: the first index keys column 2 and the second keys column 1.
            RXNORM_idx = new List<stHdrOO4Oindex>
                {
                new stHdrOO4Oindex
                    {
                    // lKeyLen is the key column's lMaxLen plus 2: 9 + 2 = 11 here, and 51 + 2 = 53
                    // for RXNORM_RXNORMATOM.
                    szTableName = "RXNORM",
                    siIdxId = 1,
                    szName = "RXNORM_RXNORM",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 11,
                    siColIdxId = new short[]{2}
                    },
                new stHdrOO4Oindex
                    {
                    szTableName = "RXNORM",
                    siIdxId = 2,
                    szName = "RXNORM_RXNORMATOM",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 53,
                    siColIdxId = new short[]{1}
                    }
                };

            // lBufSize 3070 is a fixed value, only three above lRecSize, and is not computed from
            // the columns.
            RXNORM_tab = new stHdrOO4Otbl
                {
                szTableName = "RXNORM",
                siNumCol = 3,
                lRecSize = 3067,
                lBufSize = 3070,
                pColumn = RXNORM_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = RXNORM_idx
                };
            }
        }

    }
