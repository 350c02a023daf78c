/*
 * Holds a fixed, in-code description of a two-column table with no indexes. The constructor fills
 * the column list, then wraps it in a table record that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class LABELTMP
    {
        public List<stHdrOO4Ocol> LABELTMP_col { get; set; }
        /// <summary>
        /// This list is never assigned, so it stays null. The table record matches that, with
        /// pIndex null and siNumIdx 0, so callers must check siNumIdx before reading either.
        /// </summary>
        public List<stHdrOO4Oindex> LABELTMP_idx { get; set; }
        public stHdrOO4Otbl LABELTMP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LABELTMP_tab;
        }

        public LABELTMP()
        {
            LABELTMP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Batch", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "BarCode", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 }
            };
            // The column list has to be built first because pColumn reads it. lRecSize 43 is
            // BarCode's lEndPos 41 plus 2.
            LABELTMP_tab = new stHdrOO4Otbl
            {
                szTableName = "LABELTMP",
                siNumCol = 2,
                lRecSize = 43,
                lBufSize = 46,
                pColumn = LABELTMP_col,
                siNumIdx = 0,
                siPrimaryIdx = 0,
                pIndex = null
            };
        }
    }
}
