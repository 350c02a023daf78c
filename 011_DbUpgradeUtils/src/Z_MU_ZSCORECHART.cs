/*
 * Builds an in-memory schema for Z_MU_ZSCORECHART: two siType 2 columns, ZScore and Percentile, a
 * primary index on ZScore, and a table descriptor linking both lists. The lists are built before
 * the descriptor that reads them, and GetTableDefn returns that descriptor.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils
{
    using dbCheckShared;

    namespace dbCheck709
    {
        public class Z_MU_ZSCORECHART
        {
            public List<stHdrOO4Ocol> Z_MU_ZSCORECHART_col { get; set; }
            public List<stHdrOO4Oindex> Z_MU_ZSCORECHART_idx { get; set; }
            public stHdrOO4Otbl Z_MU_ZSCORECHART_tab { get; set; }

            public stHdrOO4Otbl GetTableDefn()
            {
                return this.Z_MU_ZSCORECHART_tab;
            }
            public Z_MU_ZSCORECHART()
            {
                this.Z_MU_ZSCORECHART_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {
                    // ZScore spans 0 to 8 and Percentile 10 to 18, the same 8-wide, 2-gap layout
                    // as the other tables.
                    siColId = 1,
                    szName = "ZScore",
                    siType = 2,
                    lPrec = 3,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                    lDecimals = 0,
                },
                new stHdrOO4Ocol {
                    siColId = 2,
                    szName = "Percentile",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                    lDecimals = 0,
                }
            };

                this.Z_MU_ZSCORECHART_idx = new List<stHdrOO4Oindex>
                {
                    new stHdrOO4Oindex
                    {
                        // One key column, siColId 1, so siFldsInKey is 1 and lKeyLen is 10.
                        szTableName = "Z_MU_ZSCORECHART",
                        siIdxId = 1,
                        szName = "Z_MU_ZSCORECHART_PK",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 1,
                        lKeyLen = 10,
                        siColIdxId = new short[] { 1 }
                    }
                };

                // lRecSize 20 is Percentile's end of 18 plus 2; lBufSize 26 is a separate literal.
                // siNumCol 2 must match the column list's count, and siPrimaryIdx 0 points at the
                // single index entry.
                this.Z_MU_ZSCORECHART_tab = new stHdrOO4Otbl
                {
                    szTableName = "Z_MU_ZSCORECHART",
                    siNumCol = 2,
                    lRecSize = 20,
                    lBufSize = 26,
                    pColumn = this.Z_MU_ZSCORECHART_col,
                    siNumIdx = 1,
                    siPrimaryIdx = 0,
                    pIndex = this.Z_MU_ZSCORECHART_idx,
                };
            }
        }
    }
}
