/*
 * Holds the metadata for a two-column table, ZScore and Percentile, keyed on ZScore alone. The
 * constructor builds the columns, then the index, then the header that takes both lists, and
 * GetTableDefn returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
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
            // Both columns are siType 2 in 8-byte slots, 0..8 and 10..18. The trailing comma after
            // the second descriptor is legal C# and adds no entry.
            Z_MU_ZSCORECHART_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "ZScore",
                    siType = 2,
                    lPrec = 3L,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Percentile",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 10L,
                    lEndPos = 18L,
                    lMaxLen = 8L
                },
            };

            Z_MU_ZSCORECHART_idx = new List<stHdrOO4Oindex>();
            {
                // siColIdxId { 1 } refers to ZScore by its siColId. lKeyLen 10 matches a single
                // 10-byte column stride, and siFldsInKey 1 matches the array length.
                Z_MU_ZSCORECHART_idx.Add(new stHdrOO4Oindex
                {
                    szTableName = "Z_MU_ZSCORECHART",
                    siIdxId = 1,
                    szName = "Z_MU_ZSCORECHART_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[] {1}
                });
            };

            // lRecSize 20 is Percentile's end, 18, plus 2, the same rule as the other tables.
            // siPrimaryIdx 0 is the index's list position, while its siIdxId is 1.
            Z_MU_ZSCORECHART_tab = new stHdrOO4Otbl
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
