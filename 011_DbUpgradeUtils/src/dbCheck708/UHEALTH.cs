/**********************************************************/
/* Table Name : UHEALTH                                    */
/**********************************************************/

using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Builds a fixed description of a nine-column table with two indexes when constructed. The
    /// columns have the same names, types and lengths as UHEALHIS columns 2 through 10, and every
    /// offset is ten bytes lower. The column list is built first, then the indexes, then the
    /// template returned by GetTableDefn. Each column starts two bytes past the previous end. Note
    /// runs from 102 to 1103, which makes the record size 1105.
    /// </summary>
    public class UHEALTH
    {
        /// <summary>
        /// Nine column entries. Type 2 columns take 8 bytes whether lPrec is 10 or 5. Type 12
        /// columns take 8 bytes. Type 1 and type 96 columns take lPrec plus one, for example 6
        /// gives 7 for Health.
        /// </summary>
        public List<stHdrOO4Ocol> UHEALTH_col { get; set; }
        /// <summary>
        /// Two index entries. Key columns are named by their one-based siColId.
        /// </summary>
        public List<stHdrOO4Oindex> UHEALTH_idx { get; set; }
        /// <summary>
        /// Template built last. siNumCol 9 and siNumIdx 2 equal the list counts, and siPrimaryIdx 0
        /// points at the first list entry, which is the primary index.
        /// </summary>
        public stHdrOO4Otbl UHEALTH_tab { get; set; }
        
        /* ------------------ */
        /* get template def.  */
        /* ------------------ */
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns whatever UHEALTH_tab holds now. Because the setter is public, reassigning
            // the property changes what this returns.
            return this.UHEALTH_tab;
        }

        /* -------------- */
        /* object construct  */
        /* -------------- */
        public UHEALTH()
        {
            /* ******************** Table Columns Definition**************** */

            UHEALTH_col = new List<stHdrOO4Ocol> {

                new stHdrOO4Ocol {  siColId = 1, 
                                    szName = "UHealth", 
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
                                    szName = "Health", 
                                    siType = 96, 
                                    lPrec = 6, 
                                    lBegPos = 20, 
                                    lEndPos = 27, 
                                    lMaxLen = 7},

                new stHdrOO4Ocol {  siColId = 4, 
                                    szName = "Category", 
                                    siType = 1, 
                                    lPrec = 30, 
                                    lBegPos = 29, 
                                    lEndPos = 60, 
                                    lMaxLen = 31},

                new stHdrOO4Ocol {  siColId = 5, 
                                    szName = "Date", 
                                    siType = 12, 
                                    lPrec = 01, 
                                    lBegPos = 62, 
                                    lEndPos = 70, 
                                    lMaxLen = 8},

                new stHdrOO4Ocol {  siColId = 6, 
                                    szName = "ExpiryDate", 
                                    siType = 12, 
                                    lPrec = 01, 
                                    lBegPos = 72, 
                                    lEndPos = 80, 
                                    lMaxLen = 8},

                new stHdrOO4Ocol {  siColId = 7, 
                                    szName = "Deleted", 
                                    siType = 2, 
                                    lPrec = 05, 
                                    lBegPos = 82, 
                                    lEndPos = 90, 
                                    lMaxLen = 8},

                new stHdrOO4Ocol {  siColId = 8, 
                                    szName = "Audit", 
                                    siType = 2, 
                                    lPrec = 10, 
                                    lBegPos = 92, 
                                    lEndPos = 100, 
                                    lMaxLen = 8},

                new stHdrOO4Ocol {  siColId = 9, 
                                    szName = "Note", 
                                    siType = 1, 
                                    lPrec = 1000, 
                                    lBegPos = 102, 
                                    lEndPos = 1103, 
                                    lMaxLen = 1001},

            };

            /* ***************************  Table Indexes Definition**************** */

            UHEALTH_idx = new List<stHdrOO4Oindex>() {
                               new stHdrOO4Oindex {
                                    // Both keys are one 8-byte column plus two, giving lKeyLen 10.
                                    // The primary key is column 1. The second index covers column
                                    // 2 (User) and is not unique.
                                    szTableName = "UHEALTH",
                                    siIdxId = 1,
                                    szName = "UHEALTH_PRIMARY",
                                    siPrimary = 1,  
                                    siUnique = 1,  
                                    siFldsInKey = 1,
                                    lKeyLen  = 10,
                                    siColIdxId = new short[] { 1 } },

                               new stHdrOO4Oindex {
                                    szTableName = "UHEALTH",
                                    siIdxId = 2,
                                    szName = "UHEALTH_USER",
                                    siPrimary = 0,  
                                    siUnique = 0,  
                                    siFldsInKey = 1,
                                    lKeyLen  = 10,
                                    siColIdxId = new short[] { 2 } }

            };

            /* ****************** Table Template Definition  ********************* */
            UHEALTH_tab = new stHdrOO4Otbl {
                       szTableName = "UHEALTH",
                       siNumCol = 9,
                       lRecSize =1105,
                       lBufSize = 1142, 
                       pColumn = UHEALTH_col,
                       siNumIdx = 2,
                       siPrimaryIdx = 0,
                       pIndex = UHEALTH_idx };
        }
    }
}
