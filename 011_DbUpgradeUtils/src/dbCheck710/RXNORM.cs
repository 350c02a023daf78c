/*
 * Describes a three-column table with two single-column indexes, neither flagged primary or
 * unique. The constructor builds the columns, then both index descriptors, then the table
 * descriptor that references the two lists, and GetTableDefn returns that descriptor.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    using DbUpgradeUtils.dbCheckShared;

    public class RXNORM
    {
        public List<stHdrOO4Ocol> RXNORM_col { get; set; }
        public List<stHdrOO4Oindex> RXNORM_idx { get; set; }

        public stHdrOO4Otbl RXNORM_tab { get; set; }

        /// <summary>
        /// Returns whatever RXNORM_tab holds. The constructor always sets it, but the public setter
        /// can replace it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return RXNORM_tab;
        }

        public RXNORM()
        {
            RXNORM_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Every column here has lMaxLen one more than lPrec (50, 8 and 3000 become 51,
                    // 9 and 3001). Each starts two bytes past the previous lEndPos, at 0, 53 and
                    // 64.
                    siColId = 1,
                    szName = "RxNormAtom",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 0,
                    lEndPos = 51,
                    lMaxLen = 51
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "RxNorm",
                    siType = 1,
                    lPrec = 8,
                    lBegPos = 53,
                    lEndPos = 62,
                    lMaxLen = 9
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 1,
                    lPrec = 3000,
                    lBegPos = 64,
                    lEndPos = 3065,
                    lMaxLen = 3001
                },
            };

            RXNORM_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // Index order does not follow column order: index 1 keys column 2 (9 + 2 = 11
                    // bytes), and index 2 keys column 1 (51 + 2 = 53 bytes).
                    szTableName = "RXNORM",
                    siIdxId = 1,
                    szName = "RXNORM_RXNORM",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 11,
                    siColIdxId = new short[] { 2 }
                },
                new stHdrOO4Oindex()
                {
                    szTableName = "RXNORM",
                    siIdxId = 2,
                    szName = "RXNORM_RXNORMATOM",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 53,
                    siColIdxId = new short[] { 1 }
                },
            };

            // siNumIdx 2 must agree with the two RXNORM_idx entries. lRecSize 3067 is lEndPos 3065
            // plus two.
            RXNORM_tab = new stHdrOO4Otbl()
            {
                szTableName = "RXNORM",
                siNumCol = 3,
                lRecSize = 3067,
                lBufSize = 3070,
                pColumn = RXNORM_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = RXNORM_idx,
            };

        }

    }
}
