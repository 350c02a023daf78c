/*
 * Builds the OSVBOUND table definition: eight columns of one kind and a unique primary index on
 * VitalBounds. It creates them in the order columns, index, then header, since the header reads
 * both lists.
 */
namespace DbUpgradeUtils.dbCheck713
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;
    public class OSVBOUND
    {
        public List<stHdrOO4Ocol> OSVBOUND_col { get; set; }
        public List<stHdrOO4Oindex> OSVBOUND_idx { get; set; }
        public stHdrOO4Otbl OSVBOUND_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return OSVBOUND_tab;
        }
        public OSVBOUND()
        {
            // All eight columns have siType 2 and lMaxLen 8, so the layout is a fixed ten-position
            // stride: column n starts at 10 × (n − 1). For example, PedVarianceValue (n = 8)
            // starts at 70 and ends at 78.
            OSVBOUND_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "VitalBounds", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 2, szName = "VitalType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 3, szName = "MinValue", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 4, szName = "MaxValue", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 5, szName = "VarianceValue", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 6, szName = "PedMinValue", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 7, szName = "PedMaxValue", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 8, szName = "PedVarianceValue", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8 }
            };
            // The single key covers column 1 only, so lKeyLen is 8 + 2 = 10.
            OSVBOUND_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex {szTableName = "OSVBOUND", siIdxId = 1, szName = "OSVBOUND_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1} }
            };
            // lRecSize 80 equals 8 columns × 10 positions. lBufSize 122 leaves 42 beyond it, a
            // margin that nothing here computes, so it must be kept in step by hand.
            OSVBOUND_tab = new stHdrOO4Otbl
            {
                szTableName = "OSVBOUND",
                siNumCol = 8,
                lRecSize = 80,
                lBufSize = 122,
                pColumn = OSVBOUND_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = OSVBOUND_idx
            };
        }
    }
}
