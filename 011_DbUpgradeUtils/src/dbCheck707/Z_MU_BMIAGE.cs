/*
 * Holds the fixed layout of the Z_MU_BMIAGE table as data: five siType 2 columns of eight
 * positions each, a primary key over the first two columns, and a table record that combines them
 * with sizes. The constructor builds the column list first, then the index list, and then the
 * table record that is given both. GetTableDefn hands that record to callers.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class Z_MU_BMIAGE
    {
        public List<stHdrOO4Ocol> Z_MU_BMIAGE_col { get; set; }
        public List<stHdrOO4Oindex> Z_MU_BMIAGE_idx { get; set; }
        public stHdrOO4Otbl Z_MU_BMIAGE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return Z_MU_BMIAGE_tab;
        }

        public Z_MU_BMIAGE()
        {
            Z_MU_BMIAGE_col =
                new()
                {
                    new()
                    {
                        // Offsets step by ten: each column spans eight positions and the next
                        // begins two later, so columns 1 to 5 start at 0, 10, 20, 30 and 40.
                        siColId = 1,
                        szName = "Sex",
                        siType = 2,
                        lPrec = 1L,
                        lBegPos = 0L,
                        lEndPos = 8L,
                        lMaxLen = 8L
                    },
                    new()
                    {
                        siColId = 2,
                        szName = "AgeInMonths",
                        siType = 2,
                        lPrec = 4L,
                        lBegPos = 10L,
                        lEndPos = 18L,
                        lMaxLen = 8L
                    },
                    new()
                    {
                        siColId = 3,
                        szName = "LValue",
                        siType = 2,
                        lPrec = 12L,
                        lBegPos = 20L,
                        lEndPos = 28L,
                        lMaxLen = 8L
                    },
                    new()
                    {
                        siColId = 4,
                        szName = "MValue",
                        siType = 2,
                        lPrec = 12L,
                        lBegPos = 30L,
                        lEndPos = 38L,
                        lMaxLen = 8L
                    },
                    new()
                    {
                        siColId = 5,
                        szName = "SValue",
                        siType = 2,
                        lPrec = 12L,
                        lBegPos = 40L,
                        lEndPos = 48L,
                        lMaxLen = 8L
                    }
                };
            List<stHdrOO4Oindex> list1 = new();

            // The key is composite, made of siColId 1 and 2 (Sex and AgeInMonths). So siFldsInKey
            // is 2 and lKeyLen is 20, ten per key column, matching each column's eight positions
            // plus the two-position gap.
            short[] ss1 = new short[2] { 1, 2 };

            {
                list1.Add(new()
                {
                    szTableName = "Z_MU_BMIAGE",
                    siIdxId = 1,
                    szName = "Z_MU_BMIAGE_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20L,
                    siColIdxId = ss1
                }
                );
            }

            Z_MU_BMIAGE_idx = list1;

            // lRecSize 50 is the last column's lEndPos, 48, plus the two-position gap. siNumCol 5
            // and siNumIdx 1 repeat the list lengths and need updating if a column or index is
            // added. lBufSize 74 is given directly rather than derived here.
            Z_MU_BMIAGE_tab =
                    new()
                    {
                        szTableName = "Z_MU_BMIAGE",
                        siNumCol = 5,
                        lRecSize = 50L,
                        lBufSize = 74L,
                        pColumn = Z_MU_BMIAGE_col,
                        siNumIdx = 1,
                        siPrimaryIdx = 0,
                        pIndex = Z_MU_BMIAGE_idx
                    };
        }
    }
}
