/*
 * Describes the two-column TXDIAG table and a single primary index over both columns, then links
 * them in a table descriptor that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    /// <summary>
    /// Each instance builds its own descriptor objects.
    /// </summary>
    public class TXDIAG
    {
        /// <summary>
        /// This is the same list object as TXDIAG_tab.pColumn.
        /// </summary>
        public List<stHdrOO4Ocol> TXDIAG_col { get; set; }
        /// <summary>
        /// This is the same list object as TXDIAG_tab.pIndex.
        /// </summary>
        public List<stHdrOO4Oindex> TXDIAG_idx { get; set; }
        /// <summary>
        /// Its counts and sizes are literals.
        /// </summary>
        public stHdrOO4Otbl TXDIAG_tab { get; set; }

        /// <summary>
        /// Returns a stHdrOO4Otbl object that represents the table defintion inside
        /// this class
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the current property value.
            return TXDIAG_tab;
        }

        /// <summary>
        /// The lists are built first because the table initializer reads them.
        /// </summary>
        public TXDIAG()
        {
            // "ChartTrx" spans 0 to 8. "DiagCode" starts two positions later at 10 and ends at 10
            // + 9 = 19.
            TXDIAG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol 
                { 
                  // The siType 96 entry has lMaxLen one more than lPrec (8 to 9).
                  siColId = 1, 
                  szName = "ChartTrx", 
                  siType = 2, 
                  lPrec = 10, 
                  lBegPos = 0, 
                  lEndPos = 8, 
                  lMaxLen = 8
                },
                new stHdrOO4Ocol 
                { 
                  siColId = 2, 
                  szName = "DiagCode", 
                  siType = 96, 
                  lPrec = 8, 
                  lBegPos = 10, 
                  lEndPos = 19, 
                  lMaxLen = 9
                }
            };
            // This is the only index, so its position 0 matches siPrimaryIdx 0.
            List<stHdrOO4Oindex> e = new List<stHdrOO4Oindex>();
            // lKeyLen 21 = (8 + 2) + (9 + 2), the same as lRecSize, because the key spans every
            // column.
            e.Add(new stHdrOO4Oindex 
            { 
                szTableName = "TXDIAG", 
                siIdxId = 1, 
                szName = "TXDIAG_PRIMARY", 
                siPrimary = 1, 
                siUnique = 1, 
                siFldsInKey = 2, 
                lKeyLen = 21, 
                siColIdxId = new short[]{1, 2}});
            // The list is shared by reference with pIndex.
            TXDIAG_idx = e;
            // lRecSize 21 is the last lEndPos (19) plus 2.
            TXDIAG_tab = new stHdrOO4Otbl 
            {
                szTableName = "TXDIAG", 
                siNumCol = 2, 
                lRecSize = 21, 
                lBufSize = 22, 
                pColumn = TXDIAG_col, 
                siNumIdx = 1, 
                siPrimaryIdx = 0, 
                pIndex = TXDIAG_idx

            };

        }
    }
}
