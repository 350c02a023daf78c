/*
 * Builds the fixed layout of the IACCESSH table in the constructor: five numeric columns, a
 * single-column primary index and a table record that GetTableDefn returns. The columns match
 * IACCESS's columns but with iAccessH placed first. That moves every later column 10 positions
 * along and leaves the key on iAccessH alone instead of the iUser and RespiUser pair.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class IACCESSH
    {
        public List<stHdrOO4Ocol> IACCESSH_col { get; set; }
        public List<stHdrOO4Oindex> IACCESSH_idx { get; set; }
        public stHdrOO4Otbl IACCESSH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return IACCESSH_tab;
        }

        public IACCESSH()
        {
            // Every column here is siType 2, with lMaxLen 8 and a stride of 10. Column n therefore
            // starts at (n - 1) * 10; for example, Audit (5) starts at 40.
            IACCESSH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "iAccessH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "iUser", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 3, szName = "RespiUser", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 4, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
            };

            IACCESSH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen is 8 + 2 = 10, for iAccessH only.
                    szTableName = "IACCESSH", siIdxId = 1, szName = "IACCESSH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize is 48 + 2 = 50, the end of Audit plus the gap.
            IACCESSH_tab = new stHdrOO4Otbl
            {
                szTableName = "IACCESSH",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = IACCESSH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = IACCESSH_idx
            };
        }
    }
}
