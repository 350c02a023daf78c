/*
 * Holds the IACCESS table layout as literals: four columns, a two-column primary index and the
 * header that references both lists. The constructor assigns the columns and the index before the
 * header, because the header's initializer reads them. GetTableDefn returns that header to
 * callers.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class IACCESS
    {
        public List<stHdrOO4Ocol> IACCESS_col { get; set; }
        public List<stHdrOO4Oindex> IACCESS_idx { get; set; }
        public stHdrOO4Otbl IACCESS_tab { get; set; }
        /// <summary>
        /// Returns IACCESS_tab as last assigned; the constructor always sets it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return IACCESS_tab;
        }
        public IACCESS()
        {
            IACCESS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // All four columns have lMaxLen 8 and start every 10 positions: 0 to 8, 10 to
                    // 18, 20 to 28 and 30 to 38. Each gap of 2 matches the spacing used across
                    // these tables.
                    siColId = 1,
                    szName = "iUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "RespiUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                }
            };
            IACCESS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The composite key lists siColId 1 and 2 in key order. lKeyLen 20 is two
                    // columns of lMaxLen 8, each counted as 8 + 2.
                    szTableName = "IACCESS",
                    siIdxId = 1,
                    szName = "IACCESS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 1, 2 }
                }
            };
            // lRecSize 40 is Audit's lEndPos of 38 plus 2, and siNumCol 4 must match the column
            // list count.
            IACCESS_tab = new stHdrOO4Otbl
            {
                szTableName = "IACCESS",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = IACCESS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = IACCESS_idx
            };
        }
    }
}
