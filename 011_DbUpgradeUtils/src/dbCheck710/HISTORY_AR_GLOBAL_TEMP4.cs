/*
 * Describes HISTORY_AR_GLOBAL_TEMP4 as a one-column table with no indexes. The constructor builds
 * the single History column entry and a header over it, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class HISTORY_AR_GLOBAL_TEMP4
    {
        #region variables
        public List<stHdrOO4Ocol> HISTORY_AR_GLOBAL_TEMP4_col { get; set; }
        /// <summary>
        /// Never assigned anywhere here, so it stays null, in line with the header's pIndex of null
        /// and siNumIdx of 0. Code reading indexes through either path gets null rather than an
        /// empty list.
        /// </summary>
        public List<stHdrOO4Oindex> HISTORY_AR_GLOBAL_TEMP4_idx { get; set; }
        public stHdrOO4Otbl HISTORY_AR_GLOBAL_TEMP4_tab { get; set; }
        #endregion

        #region Functions
        public stHdrOO4Otbl GetTableDefn()
        {
            return HISTORY_AR_GLOBAL_TEMP4_tab;
        }
        #endregion

        public HISTORY_AR_GLOBAL_TEMP4()
        {
             HISTORY_AR_GLOBAL_TEMP4_col = new List<stHdrOO4Ocol>()
            { 
            new stHdrOO4Ocol { siColId = 1, szName ="History", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen =      8 }
           
            };
           
             // lRecSize 10 is the column's lEndPos of 8 plus the usual 2-byte step, and lBufSize
             // equals lRecSize here.
             HISTORY_AR_GLOBAL_TEMP4_tab = new stHdrOO4Otbl()
            {
                     szTableName = "HISTORY_AR_GLOBAL_TEMP4", 
                     siNumCol = 1,
                     lRecSize = 10, 
                     lBufSize = 10, 
                     pColumn = HISTORY_AR_GLOBAL_TEMP4_col,
                     siNumIdx =0 , 
                     siPrimaryIdx = 0,
                     pIndex = null
             };
        }
    }

}
