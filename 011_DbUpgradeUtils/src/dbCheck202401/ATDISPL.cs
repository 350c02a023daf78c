/*
 * Describes the ATDISPL table as fixed data: three columns, one primary index on the first column,
 * and a table header pointing at both lists. The constructor builds the columns, then the index,
 * then the header, and GetTableDefn returns that header, which holds the same List objects as
 * ATDISPL_col and ATDISPL_idx.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class ATDISPL
    {
        public List<stHdrOO4Ocol> ATDISPL_col { get; set;}
        public List<stHdrOO4Oindex> ATDISPL_idx { get; set;}
        public stHdrOO4Otbl ATDISPL_tab { get; set;}

        /// <summary>
        /// Returns whatever ATDISPL_tab holds at the time of the call, so a header assigned after
        /// construction replaces the one built below.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ATDISPL_tab;
        }
        public ATDISPL()
        {
           ATDISPL_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol{
                    // Each column's lMaxLen is lEndPos minus lBegPos, and the next column starts
                    // two past the previous end: 8, then 10.
                    siColId = 1,
                    szName = "AtDisplay",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol{
                    siColId = 2,
                    szName = "ModuleID",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol{
                    siColId = 3,
                    szName = "AtTab",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                }
            };
            ATDISPL_idx = new List<stHdrOO4Oindex>();
ATDISPL_idx.Add(
new stHdrOO4Oindex{
                    szTableName ="ATDISPL",
                    siIdxId = 1,
                    szName = "ATDISPL_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{1}
});
            // Built last because it stores references to the two lists. lRecSize 30 is the last
            // lEndPos, 28, plus 2, and siPrimaryIdx 0 is ATDISPL_PRIMARY's position in
            // ATDISPL_idx.
            ATDISPL_tab = new stHdrOO4Otbl{
                szTableName = "ATDISPL",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = ATDISPL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ATDISPL_idx
            };
        }
    }
}
