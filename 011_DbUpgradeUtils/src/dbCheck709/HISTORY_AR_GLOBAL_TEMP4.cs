/*
 * Describes the single-column HISTORY_AR_GLOBAL_TEMP4 table. The constructor builds the column
 * list first and then a header that references it, and GetTableDefn returns that header.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// HISTORY_AR_GLOBAL_TEMP4 Definitions
    /// </summary>
    public class HISTORY_AR_GLOBAL_TEMP4
    {
      

        public List<stHdrOO4Ocol> HISTORY_AR_GLOBAL_TEMP4_col { get; set; }
        public List<stHdrOO4Oindex> HISTORY_AR_GLOBAL_TEMP4_idx { get; set; }
        public stHdrOO4Otbl HISTORY_AR_GLOBAL_TEMP4_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return this.HISTORY_AR_GLOBAL_TEMP4_tab;
        }


        /// <summary>
        /// The constructor never assigns HISTORY_AR_GLOBAL_TEMP4_idx, so it stays null. The header
        /// sets siNumIdx 0 and pIndex to null rather than an empty list, so code walking pIndex
        /// must check for null. lRecSize and lBufSize are both 10, which is the column's lEndPos 8
        /// plus 2.
        /// </summary>
        public HISTORY_AR_GLOBAL_TEMP4()
        {

       
            // *****  COLUMNS *****

            this.HISTORY_AR_GLOBAL_TEMP4_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId=1,szName="History",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8}
            };

            // ***** TABLE DEFN *****

            this.HISTORY_AR_GLOBAL_TEMP4_tab = new stHdrOO4Otbl()
            {
                szTableName = "HISTORY_AR_GLOBAL_TEMP4",
                siNumCol = 1,
                lRecSize = 10,
                lBufSize = 10,
                pColumn = this.HISTORY_AR_GLOBAL_TEMP4_col,
                siNumIdx = 0,
                siPrimaryIdx = 0,
                pIndex = null
            };
        }
    }
}
