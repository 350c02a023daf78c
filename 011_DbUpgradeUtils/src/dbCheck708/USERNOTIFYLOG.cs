/**********************************************************/
/* Table Name : USERNOTIFYLOG                                    */
/**********************************************************/

using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Builds a fixed description of a three-column table whose primary key covers the first two
    /// columns when constructed. The column list and index list are built first, then joined in the
    /// template that GetTableDefn returns. Each column starts two bytes past the previous end.
    /// MessageId runs from 106 to 114, giving a record size of 116.
    /// </summary>
    public class USERNOTIFYLOG
    {
        /// <summary>
        /// Three column entries. The type 1 columns take lPrec plus one, so 50 gives 51. The type 2
        /// MessageId column takes 8 bytes.
        /// </summary>
        public List<stHdrOO4Ocol> USERNOTIFYLOG_col { get; set; }
        /// <summary>
        /// One index entry. Its key names siColId 1 and 2, so MessageId is not part of it.
        /// </summary>
        public List<stHdrOO4Oindex> USERNOTIFYLOG_idx { get; set; }
        /// <summary>
        /// siNumCol 3 and siNumIdx 1 equal the list counts, and siPrimaryIdx 0 is the primary
        /// index's list position.
        /// </summary>
        public stHdrOO4Otbl USERNOTIFYLOG_tab { get; set; }
        
        /* ------------------ */
        /* get template def.  */
        /* ------------------ */
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns whatever USERNOTIFYLOG_tab holds now. Because the setter is public,
            // reassigning the property changes what this returns.
            return this.USERNOTIFYLOG_tab;
        }

        /* -------------- */
        /* object construct  */
        /* -------------- */
        public USERNOTIFYLOG()
        {
            /* ******************** Table Columns Definition**************** */

            USERNOTIFYLOG_col = new List<stHdrOO4Ocol> {

                new stHdrOO4Ocol {  siColId = 1, 
                                    szName = "ExternalApplication", 
                                    siType = 1, 
                                    lPrec = 50, 
                                    lBegPos = 00, 
                                    lEndPos = 51, 
                                    lMaxLen = 51},

                new stHdrOO4Ocol {  siColId = 2, 
                                    szName = "ExternalId", 
                                    siType = 1, 
                                    lPrec = 50, 
                                    lBegPos = 53, 
                                    lEndPos = 104, 
                                    lMaxLen = 51},

                new stHdrOO4Ocol {  siColId = 3, 
                                    szName = "MessageId", 
                                    siType = 2, 
                                    lPrec = 10, 
                                    lBegPos = 106, 
                                    lEndPos = 114, 
                                    lMaxLen = 8},

            };

            /* ***************************  Table Indexes Definition**************** */

            USERNOTIFYLOG_idx = new List<stHdrOO4Oindex>() {
                               new stHdrOO4Oindex {
                                    // The key length adds two bytes per key column: (51 + 2) + (51
                                    // + 2) = 106. This is also the offset where MessageId begins.
                                    szTableName = "USERNOTIFYLOG",
                                    siIdxId = 1,
                                    szName = "USERNOTIFYLOG_PK",
                                    siPrimary = 1,  
                                    siUnique = 1,  
                                    siFldsInKey = 2,
                                    lKeyLen  = 106,
                                    siColIdxId = new short[] { 1,2 } }

            };

            /* ****************** Table Template Definition  ********************* */
            USERNOTIFYLOG_tab = new stHdrOO4Otbl {
                       szTableName = "USERNOTIFYLOG",
                       siNumCol = 3,
                       lRecSize =116,
                       lBufSize = 122, 
                       pColumn = USERNOTIFYLOG_col,
                       siNumIdx = 1,
                       siPrimaryIdx = 0,
                       pIndex = USERNOTIFYLOG_idx };
        }
    }
}
