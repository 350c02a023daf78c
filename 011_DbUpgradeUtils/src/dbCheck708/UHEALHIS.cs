/**********************************************************/
/* Table Name : UHEALHIS                                    */
/**********************************************************/

using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Builds a fixed description of a ten-column table with two indexes when constructed. It fills
    /// the column list, then the index list, then the template that carries both plus counts and
    /// sizes, and GetTableDefn returns that template. Each column starts two bytes past the
    /// previous end. Note starts at 112, so with lMaxLen 1001 it ends at 1113, and the record size
    /// is 1115. lBufSize 1158 is a literal and is not computed from the columns in this code.
    /// </summary>
    public class UHEALHIS
    {
        /// <summary>
        /// Ten column entries. Type 2 columns take 8 bytes whether lPrec is 10 or 5 (Deleted), and
        /// type 12 columns have lPrec 1 and take 8 bytes. Type 1 and type 96 columns take lPrec
        /// plus one: Category's 30 gives 31 and Note's 1000 gives 1001.
        /// </summary>
        public List<stHdrOO4Ocol> UHEALHIS_col { get; set; }
        /// <summary>
        /// Two index entries. The primary index comes first, so the template's siPrimaryIdx is 0.
        /// That value is a zero-based list position, while siIdxId counts from one.
        /// </summary>
        public List<stHdrOO4Oindex> UHEALHIS_idx { get; set; }
        /// <summary>
        /// Template built after both lists. siNumCol 10 and siNumIdx 2 repeat the list counts by
        /// hand, and lRecSize has to follow any change to the last column's end.
        /// </summary>
        public stHdrOO4Otbl UHEALHIS_tab { get; set; }
        
        /* ------------------ */
        /* get template def.  */
        /* ------------------ */
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns whatever UHEALHIS_tab holds now. Because the setter is public, reassigning
            // the property changes what this returns.
            return this.UHEALHIS_tab;
        }

        /* -------------- */
        /* object construct  */
        /* -------------- */
        public UHEALHIS()
        {
            /* ******************** Table Columns Definition**************** */

            UHEALHIS_col = new List<stHdrOO4Ocol> {

                new stHdrOO4Ocol {  siColId = 1, 
                                    szName = "UHealHis", 
                                    siType = 2, 
                                    lPrec = 10, 
                                    lBegPos = 00, 
                                    lEndPos = 8, 
                                    lMaxLen = 8},

                new stHdrOO4Ocol {  siColId = 2, 
                                    szName = "UHealth", 
                                    siType = 2, 
                                    lPrec = 10, 
                                    lBegPos = 10, 
                                    lEndPos = 18, 
                                    lMaxLen = 8},

                new stHdrOO4Ocol {  siColId = 3, 
                                    szName = "User", 
                                    siType = 2, 
                                    lPrec = 10, 
                                    lBegPos = 20, 
                                    lEndPos = 28, 
                                    lMaxLen = 8},

                new stHdrOO4Ocol {  siColId = 4, 
                                    szName = "Health", 
                                    siType = 96, 
                                    lPrec = 6, 
                                    lBegPos = 30, 
                                    lEndPos = 37, 
                                    lMaxLen = 7},

                new stHdrOO4Ocol {  siColId = 5, 
                                    szName = "Category", 
                                    siType = 1, 
                                    lPrec = 30, 
                                    lBegPos = 39, 
                                    lEndPos = 70, 
                                    lMaxLen = 31},

                new stHdrOO4Ocol {  siColId = 6, 
                                    szName = "Date", 
                                    siType = 12, 
                                    lPrec = 01, 
                                    lBegPos = 72, 
                                    lEndPos = 80, 
                                    lMaxLen = 8},

                new stHdrOO4Ocol {  siColId = 7, 
                                    szName = "ExpiryDate", 
                                    siType = 12, 
                                    lPrec = 01, 
                                    lBegPos = 82, 
                                    lEndPos = 90, 
                                    lMaxLen = 8},

                new stHdrOO4Ocol {  siColId = 8, 
                                    szName = "Deleted", 
                                    siType = 2, 
                                    lPrec = 05, 
                                    lBegPos = 92, 
                                    lEndPos = 100, 
                                    lMaxLen = 8},

                new stHdrOO4Ocol {  siColId = 9, 
                                    szName = "Audit", 
                                    siType = 2, 
                                    lPrec = 10, 
                                    lBegPos = 102, 
                                    lEndPos = 110, 
                                    lMaxLen = 8},

                new stHdrOO4Ocol {  siColId = 10, 
                                    szName = "Note", 
                                    siType = 1, 
                                    lPrec = 1000, 
                                    lBegPos = 112, 
                                    lEndPos = 1113, 
                                    lMaxLen = 1001},

            };

            /* ***************************  Table Indexes Definition**************** */

            UHEALHIS_idx = new List<stHdrOO4Oindex>() {
                               new stHdrOO4Oindex {
                                    // Both keys cover one type 2 column of 8 bytes, so each
                                    // lKeyLen is 8 + 2 = 10. The first index is unique and primary
                                    // over column 1. The second index, over column 2, is neither
                                    // unique nor primary, so many rows may share a key.
                                    szTableName = "UHEALHIS",
                                    siIdxId = 1,
                                    szName = "UHEALHIS_PRIMARY",
                                    siPrimary = 1,  
                                    siUnique = 1,  
                                    siFldsInKey = 1,
                                    lKeyLen  = 10,
                                    siColIdxId = new short[] { 1 } },

                               new stHdrOO4Oindex {
                                    szTableName = "UHEALHIS",
                                    siIdxId = 2,
                                    szName = "UHEALHIS_UHEALTH",
                                    siPrimary = 0,  
                                    siUnique = 0,  
                                    siFldsInKey = 1,
                                    lKeyLen  = 10,
                                    siColIdxId = new short[] { 2 } }

            };

            /* ****************** Table Template Definition  ********************* */
            UHEALHIS_tab = new stHdrOO4Otbl {
                       szTableName = "UHEALHIS",
                       siNumCol = 10,
                       lRecSize =1115,
                       lBufSize = 1158, 
                       pColumn = UHEALHIS_col,
                       siNumIdx = 2,
                       siPrimaryIdx = 0,
                       pIndex = UHEALHIS_idx };
        }
    }
}
