/**********************************************************/
/* Table Name : UPGROUP                                    */
/**********************************************************/

using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Builds a fixed description of a two-column table keyed on both columns. It has the same
    /// shape as UMEMBER, but the 8-byte column comes first and the 7-byte column second. The
    /// template is built last from the lists and returned by GetTableDefn. User spans 0 to 8 and
    /// PGroup spans 10 to 17, giving a record size of 19.
    /// </summary>
    public class UPGROUP
    {
        /// <summary>
        /// Two column entries. The type 2 column takes 8 bytes, and the type 96 column takes lPrec
        /// plus one, so 6 gives 7.
        /// </summary>
        public List<stHdrOO4Ocol> UPGROUP_col { get; set; }
        /// <summary>
        /// One index entry, whose key lists siColId 1 then 2.
        /// </summary>
        public List<stHdrOO4Oindex> UPGROUP_idx { get; set; }
        /// <summary>
        /// siNumCol 2 and siNumIdx 1 equal the list counts. lBufSize 22 differs from UMEMBER's 26
        /// even though both record sizes are 19.
        /// </summary>
        public stHdrOO4Otbl UPGROUP_tab { get; set; }
        
        /* ------------------ */
        /* get template def.  */
        /* ------------------ */
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns whatever UPGROUP_tab holds now. Because the setter is public, reassigning
            // the property changes what this returns.
            return this.UPGROUP_tab;
        }

        /* -------------- */
        /* object construct  */
        /* -------------- */
        public UPGROUP()
        {
            /* ******************** Table Columns Definition**************** */

            UPGROUP_col = new List<stHdrOO4Ocol> {

                new stHdrOO4Ocol {  siColId = 1, 
                                    szName = "User", 
                                    siType = 2, 
                                    lPrec = 10, 
                                    lBegPos = 00, 
                                    lEndPos = 8, 
                                    lMaxLen = 8},

                new stHdrOO4Ocol {  siColId = 2, 
                                    szName = "PGroup", 
                                    siType = 96, 
                                    lPrec = 6, 
                                    lBegPos = 10, 
                                    lEndPos = 17, 
                                    lMaxLen = 7},

            };

            /* ***************************  Table Indexes Definition**************** */

            UPGROUP_idx = new List<stHdrOO4Oindex>() {
                               new stHdrOO4Oindex {
                                    // The key length adds two bytes per key column: (8 + 2) + (7 +
                                    // 2) = 19. This equals lRecSize, because the key covers both
                                    // columns.
                                    szTableName = "UPGROUP",
                                    siIdxId = 1,
                                    szName = "UPGROUP_PRIMARY",
                                    siPrimary = 1,  
                                    siUnique = 1,  
                                    siFldsInKey = 2,
                                    lKeyLen  = 19,
                                    siColIdxId = new short[] { 1,2 } }

            };

            /* ****************** Table Template Definition  ********************* */
            UPGROUP_tab = new stHdrOO4Otbl {
                       szTableName = "UPGROUP",
                       siNumCol = 2,
                       lRecSize =19,
                       lBufSize = 22, 
                       pColumn = UPGROUP_col,
                       siNumIdx = 1,
                       siPrimaryIdx = 0,
                       pIndex = UPGROUP_idx };
        }
    }
}
