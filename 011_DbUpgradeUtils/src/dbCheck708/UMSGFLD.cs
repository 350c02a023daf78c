/**********************************************************/
/* Table Name : UMSGFLD                                    */
/**********************************************************/

using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Builds a fixed description of a four-column table with a primary index and one non-unique
    /// index when constructed. The columns are laid out first, then the indexes, then the template
    /// that GetTableDefn returns. Each column starts two bytes past the previous end. FolderType
    /// runs from 53 to 61, which gives a record size of 63.
    /// </summary>
    public class UMSGFLD
    {
        /// <summary>
        /// Four column entries. Type 2 columns take 8 bytes whether lPrec is 10 or 5 (FolderType).
        /// The type 1 Folder column takes lPrec plus one, so 30 gives 31.
        /// </summary>
        public List<stHdrOO4Ocol> UMSGFLD_col { get; set; }
        /// <summary>
        /// Two index entries. Their siColIdxId arrays name key columns by one-based siColId.
        /// </summary>
        public List<stHdrOO4Oindex> UMSGFLD_idx { get; set; }
        /// <summary>
        /// Template built last. siNumCol 4 and siNumIdx 2 equal the list counts, and siPrimaryIdx 0
        /// is the list position of the primary index.
        /// </summary>
        public stHdrOO4Otbl UMSGFLD_tab { get; set; }
        
        /* ------------------ */
        /* get template def.  */
        /* ------------------ */
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns whatever UMSGFLD_tab holds now. Because the setter is public, reassigning
            // the property changes what this returns.
            return this.UMSGFLD_tab;
        }

        /* -------------- */
        /* object construct  */
        /* -------------- */
        public UMSGFLD()
        {
            /* ******************** Table Columns Definition**************** */

            UMSGFLD_col = new List<stHdrOO4Ocol> {

                new stHdrOO4Ocol {  siColId = 1, 
                                    szName = "UMsgFld", 
                                    siType = 2, 
                                    lPrec = 10, 
                                    lBegPos = 00, 
                                    lEndPos = 8, 
                                    lMaxLen = 8},

                new stHdrOO4Ocol {  siColId = 2, 
                                    szName = "User", 
                                    siType = 2, 
                                    lPrec = 10, 
                                    lBegPos = 10, 
                                    lEndPos = 18, 
                                    lMaxLen = 8},

                new stHdrOO4Ocol {  siColId = 3, 
                                    szName = "Folder", 
                                    siType = 1, 
                                    lPrec = 30, 
                                    lBegPos = 20, 
                                    lEndPos = 51, 
                                    lMaxLen = 31},

                new stHdrOO4Ocol {  siColId = 4, 
                                    szName = "FolderType", 
                                    siType = 2, 
                                    lPrec = 5, 
                                    lBegPos = 53, 
                                    lEndPos = 61, 
                                    lMaxLen = 8},

            };

            /* ***************************  Table Indexes Definition**************** */

            UMSGFLD_idx = new List<stHdrOO4Oindex>() {
                               new stHdrOO4Oindex {
                                    // Each key is one 8-byte type 2 column, so lKeyLen is 8 + 2 =
                                    // 10. The primary key is column 1. The second index covers
                                    // column 2 (User) and allows duplicates.
                                    szTableName = "UMSGFLD",
                                    siIdxId = 1,
                                    szName = "UMSGFLD_PRIMARY",
                                    siPrimary = 1,  
                                    siUnique = 1,  
                                    siFldsInKey = 1,
                                    lKeyLen  = 10,
                                    siColIdxId = new short[] { 1 } },

                               new stHdrOO4Oindex {
                                    szTableName = "UMSGFLD",
                                    siIdxId = 2,
                                    szName = "UMSGFLD_USER",
                                    siPrimary = 0,  
                                    siUnique = 0,  
                                    siFldsInKey = 1,
                                    lKeyLen  = 10,
                                    siColIdxId = new short[] { 2 } }

            };

            /* ****************** Table Template Definition  ********************* */
            UMSGFLD_tab = new stHdrOO4Otbl {
                       szTableName = "UMSGFLD",
                       siNumCol = 4,
                       lRecSize =63,
                       lBufSize = 74, 
                       pColumn = UMSGFLD_col,
                       siNumIdx = 2,
                       siPrimaryIdx = 0,
                       pIndex = UMSGFLD_idx };
        }
    }
}
