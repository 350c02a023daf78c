/*
 * Builds an in-memory schema for the Z_MU_BMIAGE table: five columns, all siType 2 and 8 wide, a
 * primary index over the first two, and a table descriptor linking both lists. As with the other
 * tables, columns are built first, then the index, then the descriptor that reads both;
 * GetTableDefn returns that descriptor.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils
{
    using dbCheckShared;

    namespace dbCheck709
    {
        public class Z_MU_BMIAGE
        {
            public List<stHdrOO4Ocol> Z_MU_BMIAGE_col { get; set; }
            public List<stHdrOO4Oindex> Z_MU_BMIAGE_idx { get; set; }
            /// <summary>
            /// Keeps the list references it received in the constructor; replacing Z_MU_BMIAGE_col
            /// or Z_MU_BMIAGE_idx later leaves it unchanged.
            /// </summary>
            public stHdrOO4Otbl Z_MU_BMIAGE_tab { get; set; }

            public stHdrOO4Otbl GetTableDefn()
            {
                return this.Z_MU_BMIAGE_tab;
            }
            public Z_MU_BMIAGE()
            {
                this.Z_MU_BMIAGE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {
                    // Sex and AgeInMonths (ids 1 and 2) make up the composite key. Each slot is 8
                    // wide and the next begins 2 past the previous end, so LValue, MValue and
                    // SValue sit at 20, 30 and 40.
                    siColId = 1,
                    szName = "Sex",
                    siType = 2,
                    lPrec = 1,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                    lDecimals = 0,
                },
                new stHdrOO4Ocol {
                    siColId = 2,
                    szName = "AgeInMonths",
                    siType = 2,
                    lPrec = 4,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                    lDecimals = 0,
                },
                new stHdrOO4Ocol {
                    siColId = 3,
                    szName = "LValue",
                    siType = 2,
                    lPrec = 12,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                    lDecimals = 0,
                },
                new stHdrOO4Ocol {
                    siColId = 4,
                    szName = "MValue",
                    siType = 2,
                    lPrec = 12,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                    lDecimals = 0,
                },
                new stHdrOO4Ocol {
                    siColId = 5,
                    szName = "SValue",
                    siType = 2,
                    lPrec = 12,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8,
                    lDecimals = 0,
                }
            };

                this.Z_MU_BMIAGE_idx = new List<stHdrOO4Oindex>
                {
                    new stHdrOO4Oindex
                    {
                        // Two key fields, so siFldsInKey is 2 and lKeyLen is 20, at 10 per key
                        // column as in the single-column indexes. siColIdxId lists Sex before
                        // AgeInMonths.
                        szTableName = "Z_MU_BMIAGE",
                        siIdxId = 1,
                        szName = "Z_MU_BMIAGE_PK",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 2,
                        lKeyLen = 20,
                        siColIdxId = new short[] { 1, 2 }
                    }
                };

                // lRecSize 50 is SValue's end of 48 plus 2; lBufSize 74 is a separate literal.
                // siNumCol 5 must match the column list's count, and siPrimaryIdx 0 is the only
                // pIndex entry.
                this.Z_MU_BMIAGE_tab = new stHdrOO4Otbl
                {
                    szTableName = "Z_MU_BMIAGE",
                    siNumCol = 5,
                    lRecSize = 50,
                    lBufSize = 74,
                    pColumn = this.Z_MU_BMIAGE_col,
                    siNumIdx = 1,
                    siPrimaryIdx = 0,
                    pIndex = this.Z_MU_BMIAGE_idx,
                };
            }
        }
    }
}
