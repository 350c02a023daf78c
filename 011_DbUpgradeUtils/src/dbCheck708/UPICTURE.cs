/**********************************************************/
/* Table Name : UPICTURE                                    */
/**********************************************************/

using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Builds a fixed description of a three-column table with two indexes when constructed. The
    /// last column is a type 113 entry with lPrec 1 and a lMaxLen of 484, so it ends at 45 + 484 =
    /// 529, and the record size is 531. Unlike the other tables here, the primary index is the
    /// second list entry, so the template's siPrimaryIdx is 1.
    /// </summary>
    public class UPICTURE
    {
        /// <summary>
        /// Three column entries. The type 1 FileExt column takes lPrec plus one, so 32 gives 33.
        /// The type 113 column's lMaxLen does not follow from its lPrec.
        /// </summary>
        public List<stHdrOO4Ocol> UPICTURE_col { get; set; }
        /// <summary>
        /// Index entries in list order. siPrimaryIdx refers to a position in this list, not to
        /// siIdxId.
        /// </summary>
        public List<stHdrOO4Oindex> UPICTURE_idx { get; set; }
        /// <summary>
        /// siNumCol 3 and siNumIdx 2 equal the list counts. siPrimaryIdx 1 selects the entry whose
        /// siIdxId is 2.
        /// </summary>
        public stHdrOO4Otbl UPICTURE_tab { get; set; }
        
        /* ------------------ */
        /* get template def.  */
        /* ------------------ */
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns whatever UPICTURE_tab holds now. Because the setter is public, reassigning
            // the property changes what this returns.
            return this.UPICTURE_tab;
        }

        /* -------------- */
        /* object construct  */
        /* -------------- */
        public UPICTURE()
        {
            /* ******************** Table Columns Definition**************** */

            UPICTURE_col = new List<stHdrOO4Ocol> {

                new stHdrOO4Ocol {  siColId = 1, 
                                    szName = "User", 
                                    siType = 2, 
                                    lPrec = 10, 
                                    lBegPos = 00, 
                                    lEndPos = 8, 
                                    lMaxLen = 8},

                new stHdrOO4Ocol {  siColId = 2, 
                                    szName = "FileExt", 
                                    siType = 1, 
                                    lPrec = 32, 
                                    lBegPos = 10, 
                                    lEndPos = 43, 
                                    lMaxLen = 33},

                new stHdrOO4Ocol {  siColId = 3, 
                                    szName = "PICTURE", 
                                    siType = 113, 
                                    lPrec = 01, 
                                    lBegPos = 45, 
                                    lEndPos = 529, 
                                    lMaxLen = 484},

            };

            /* ***************************  Table Indexes Definition**************** */

            UPICTURE_idx = new List<stHdrOO4Oindex>() {
                               new stHdrOO4Oindex {
                                    // The first entry is unique but not primary and lists no key
                                    // columns, so siFldsInKey and lKeyLen are 0 and siColIdxId is
                                    // an empty array rather than null. The primary index after it
                                    // keys column 1, whose lKeyLen is 8 + 2 = 10.
                                    szTableName = "UPICTURE",
                                    siIdxId = 1,
                                    szName = "SYS_IL0000035255C00003$$",
                                    siPrimary = 0,  
                                    siUnique = 1,  
                                    siFldsInKey = 0,
                                    lKeyLen  = 0,
                                    siColIdxId = new short[0] },

                               new stHdrOO4Oindex {
                                    szTableName = "UPICTURE",
                                    siIdxId = 2,
                                    szName = "UPICTURE_PRIMARY",
                                    siPrimary = 1,  
                                    siUnique = 1,  
                                    siFldsInKey = 1,
                                    lKeyLen  = 10,
                                    siColIdxId = new short[] { 1 } }

            };

            /* ****************** Table Template Definition  ********************* */
            UPICTURE_tab = new stHdrOO4Otbl {
                       szTableName = "UPICTURE",
                       siNumCol = 3,
                       lRecSize =531,
                       lBufSize = 534, 
                       pColumn = UPICTURE_col,
                       siNumIdx = 2,
                       siPrimaryIdx = 1,
                       pIndex = UPICTURE_idx };
        }
    }
}
