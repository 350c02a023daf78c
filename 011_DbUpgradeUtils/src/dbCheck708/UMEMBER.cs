/**********************************************************/
/* Table Name : UMEMBER                                    */
/**********************************************************/

using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Builds a fixed description of a two-column table whose only index is a primary key over both
    /// columns. The template is assembled last from the two lists and returned by GetTableDefn.
    /// UGroup spans 0 to 7 and User spans 9 to 17, giving a record size of 19.
    /// </summary>
    public class UMEMBER
    {
        /// <summary>
        /// Two column entries. The type 96 column takes lPrec plus one (7), and the type 2 column
        /// takes 8.
        /// </summary>
        public List<stHdrOO4Ocol> UMEMBER_col { get; set; }
        /// <summary>
        /// One index entry covering both columns in siColId order 1, 2.
        /// </summary>
        public List<stHdrOO4Oindex> UMEMBER_idx { get; set; }
        /// <summary>
        /// siNumCol 2 and siNumIdx 1 equal the list counts. lBufSize 26 is a literal and is not
        /// derived from the record size.
        /// </summary>
        public stHdrOO4Otbl UMEMBER_tab { get; set; }
        
        /* ------------------ */
        /* get template def.  */
        /* ------------------ */
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns whatever UMEMBER_tab holds now. Because the setter is public, reassigning
            // the property changes what this returns.
            return this.UMEMBER_tab;
        }

        /* -------------- */
        /* object construct  */
        /* -------------- */
        public UMEMBER()
        {
            /* ******************** Table Columns Definition**************** */

            UMEMBER_col = new List<stHdrOO4Ocol> {

                new stHdrOO4Ocol {  siColId = 1, 
                                    szName = "UGroup", 
                                    siType = 96, 
                                    lPrec = 6, 
                                    lBegPos = 00, 
                                    lEndPos = 7, 
                                    lMaxLen = 7},

                new stHdrOO4Ocol {  siColId = 2, 
                                    szName = "User", 
                                    siType = 2, 
                                    lPrec = 10, 
                                    lBegPos = 09, 
                                    lEndPos = 17, 
                                    lMaxLen = 8},

            };

            /* ***************************  Table Indexes Definition**************** */

            UMEMBER_idx = new List<stHdrOO4Oindex>() {
                               new stHdrOO4Oindex {
                                    // The key length adds two bytes per key column: (7 + 2) + (8 +
                                    // 2) = 19. Since the key covers every column, this equals
                                    // lRecSize.
                                    szTableName = "UMEMBER",
                                    siIdxId = 1,
                                    szName = "UMEMBER_PRIMARY",
                                    siPrimary = 1,  
                                    siUnique = 1,  
                                    siFldsInKey = 2,
                                    lKeyLen  = 19,
                                    siColIdxId = new short[] { 1,2 } }

            };

            /* ****************** Table Template Definition  ********************* */
            UMEMBER_tab = new stHdrOO4Otbl {
                       szTableName = "UMEMBER",
                       siNumCol = 2,
                       lRecSize =19,
                       lBufSize = 26, 
                       pColumn = UMEMBER_col,
                       siNumIdx = 1,
                       siPrimaryIdx = 0,
                       pIndex = UMEMBER_idx };
        }
    }
}
