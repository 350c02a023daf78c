/*
 * Builds the OSVBOUND table definition: eight columns of equal 8-byte width, a primary index on
 * VitalBounds, and a header joining them that the constructor creates and GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class OSVBOUND
    {
        /// <summary>
        /// Every lMaxLen is 8 and every gap is two bytes, so column n starts at (n - 1) × 10.
        /// PedVarianceValue, the eighth column, spans 70 to 78. lPrec is 10 for VitalBounds and 5
        /// for the rest, and the width stays the same either way.
        /// </summary>
        public List<stHdrOO4Ocol> OSVBOUND_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = "VitalBounds", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 2, szName = "VitalType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 3, szName = "MinValue", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 4, szName = "MaxValue", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 5, szName = "VarianceValue", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 6, szName = "PedMinValue", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 7, szName = "PedMaxValue", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 8, szName = "PedVarianceValue", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8 }
        };

        /// <summary>
        /// lKeyLen 10 is VitalBounds' width 8 plus two.
        /// </summary>
        public List<stHdrOO4Oindex> OSVBOUND_idx { get; set; } = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex { szTableName = "OSVBOUND", siIdxId = 1, szName = "OSVBOUND_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
        };

        public stHdrOO4Otbl OSVBOUND_tab { get; set; }

        public OSVBOUND()
        {
            // lRecSize 80 is 78 plus two. lBufSize 122 is given directly and is not derived from
            // the columns in this class.
            OSVBOUND_tab = new stHdrOO4Otbl
            {
                szTableName = "OSVBOUND", siNumCol = 8, lRecSize = 80, lBufSize = 122, pColumn = OSVBOUND_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = OSVBOUND_idx
            };
        }

        public stHdrOO4Otbl GetTableDefn() => OSVBOUND_tab;
    }
}
