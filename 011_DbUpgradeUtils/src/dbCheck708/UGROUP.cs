/**********************************************************/
/* Table Name : UGROUP                                    */
/**********************************************************/

using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Builds a fixed description of one table when constructed: a list of two columns, a list of
    /// one index, and a table template that joins them with counts and sizes. Nothing is read from
    /// outside, and callers get the template through GetTableDefn. Each column starts two bytes
    /// after the previous one ends. UGroup spans 0 to 7, so Description starts at 9 and ends at 40.
    /// The record size of 42 is that last end plus two.
    /// </summary>
    public class UGROUP
    {
        /// <summary>
        /// Column entries in siColId order. lEndPos is lBegPos plus lMaxLen, and for these columns
        /// lMaxLen is lPrec plus one: 6 gives 7 and 30 gives 31.
        /// </summary>
        public List<stHdrOO4Ocol> UGROUP_col { get; set; }
        /// <summary>
        /// Index entries. siColIdxId holds the one-based siColId values of each key's columns.
        /// </summary>
        public List<stHdrOO4Oindex> UGROUP_idx { get; set; }
        /// <summary>
        /// Built last so pColumn and pIndex can be given the finished lists. siNumCol and siNumIdx
        /// are literals that equal the list counts, and they need changing whenever the lists
        /// change.
        /// </summary>
        public stHdrOO4Otbl UGROUP_tab { get; set; }
        
        /* ------------------ */
        /* get template def.  */
        /* ------------------ */
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns whatever UGROUP_tab holds now. Because the setter is public, reassigning the
            // property changes what this returns.
            return this.UGROUP_tab;
        }

        /* -------------- */
        /* object construct  */
        /* -------------- */
        public UGROUP()
        {
            /* ******************** Table Columns Definition**************** */

            UGROUP_col = new List<stHdrOO4Ocol> {

                new stHdrOO4Ocol {  siColId = 1, 
                                    szName = "UGroup", 
                                    siType = 96, 
                                    lPrec = 6, 
                                    lBegPos = 00, 
                                    lEndPos = 7, 
                                    lMaxLen = 7},

                new stHdrOO4Ocol {  siColId = 2, 
                                    szName = "Description", 
                                    siType = 96, 
                                    lPrec = 30, 
                                    lBegPos = 09, 
                                    lEndPos = 40, 
                                    lMaxLen = 31},

            };

            /* ***************************  Table Indexes Definition**************** */

            UGROUP_idx = new List<stHdrOO4Oindex>() {
                               new stHdrOO4Oindex {
                                    // lKeyLen is the key column's lMaxLen plus the same two-byte
                                    // spacing: 7 + 2 = 9.
                                    szTableName = "UGROUP",
                                    siIdxId = 1,
                                    szName = "UGROUP_PRIMARY",
                                    siPrimary = 1,  
                                    siUnique = 1,  
                                    siFldsInKey = 1,
                                    lKeyLen  = 9,
                                    siColIdxId = new short[] { 1 } }

            };

            /* ****************** Table Template Definition  ********************* */
            UGROUP_tab = new stHdrOO4Otbl {
                       szTableName = "UGROUP",
                       siNumCol = 2,
                       lRecSize =42,
                       lBufSize = 46, 
                       pColumn = UGROUP_col,
                       siNumIdx = 1,
                       siPrimaryIdx = 0,
                       pIndex = UGROUP_idx };
        }
    }
}
