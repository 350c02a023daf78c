/*
 * Holds the Z_MU_ZSCORECHART table layout as data: two siType 2 columns, a single-column primary
 * key on ZScore, and a table record that the constructor builds last from both lists and that
 * GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class Z_MU_ZSCORECHART
    {
        public List<stHdrOO4Ocol> Z_MU_ZSCORECHART_col { get; set; }
        public List<stHdrOO4Oindex> Z_MU_ZSCORECHART_idx { get; set; }
        public stHdrOO4Otbl Z_MU_ZSCORECHART_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return Z_MU_ZSCORECHART_tab;
        }

        public Z_MU_ZSCORECHART()
        {
            Z_MU_ZSCORECHART_col =
                new()
                {
                    new()
                    {
                        // ZScore occupies positions 0 to 8 and Percentile 10 to 18, keeping the
                        // same two-position gap between slots as the other tables.
                        siColId = 1,
                        szName = "ZScore",
                        siType = 2,
                        lPrec = 3L,
                        lBegPos = 0L,
                        lEndPos = 8L,
                        lMaxLen = 8L
                    },
                    new()
                    {
                        siColId = 2,
                        szName = "Percentile",
                        siType = 2,
                        lPrec = 5L,
                        lBegPos = 10L,
                        lEndPos = 18L,
                        lMaxLen = 8L
                    }
                };
            List<stHdrOO4Oindex> list1 = new();

            // The key uses siColId 1 alone, so siFldsInKey is 1 and lKeyLen 10 covers its single
            // ten-position slot.
            short[] ss1 = new short[1] { 1 };

            {
                list1.Add(new()
                {
                    szTableName = "Z_MU_ZSCORECHART",
                    siIdxId = 1,
                    szName = "Z_MU_ZSCORECHART_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = ss1
                }
                );
            }

            Z_MU_ZSCORECHART_idx = list1;

            // lRecSize 20 is Percentile's lEndPos, 18, plus the gap. lBufSize 26 is given directly
            // rather than computed from the columns.
            Z_MU_ZSCORECHART_tab =
                    new()
                    {
                        szTableName = "Z_MU_ZSCORECHART",
                        siNumCol = 2,
                        lRecSize = 20L,
                        lBufSize = 26L,
                        pColumn = Z_MU_ZSCORECHART_col,
                        siNumIdx = 1,
                        siPrimaryIdx = 0,
                        pIndex = Z_MU_ZSCORECHART_idx
                    };
        }
    }
}
