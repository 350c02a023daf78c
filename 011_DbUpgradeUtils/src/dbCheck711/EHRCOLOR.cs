/*
 * Describes the three-column EHRCOLOR table with a single composite primary index, built in the
 * constructor. The columns come first, then the index, then the table descriptor that is given
 * both, and GetTableDefn returns that descriptor.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Contains the file layout of EHRCOLOR.
    /// </summary>        
    public class EHRCOLOR
    {
        public List<stHdrOO4Ocol> EHRCOLOR_col { get; set; }
        public List<stHdrOO4Oindex> EHRCOLOR_idx { get; set; }
        public stHdrOO4Otbl EHRCOLOR_tab { get; set; }

        /// <summary>
        /// Returns the table descriptor that contains the file layout.
        /// </summary>
        /// <returns>Returns an 'stHdrOO4Otbl' object.</returns>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EHRCOLOR_tab;
        }

        /// <summary>
        /// Initializes variables for EHRCOLOR
        /// </summary>
        public EHRCOLOR()
        {
            this.EHRCOLOR_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {siColId = 1, szName = "EHROpts", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "Index", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3, szName = "Color", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8}
            };

            // The only index has two key fields, EHROpts and Index (siColId 1 and 2). lKeyLen 20
            // is the sum of their two 10-byte slots, 0 to 9 and 10 to 19.
            this.EHRCOLOR_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex {szTableName = "EHRCOLOR", siIdxId = 1, szName = "EHRCOLOR_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] {1, 2}}
            };

            // The one index sits at list position 0, so siPrimaryIdx is 0. lRecSize 30 is Color's
            // lEndPos 28 plus 2.
            this.EHRCOLOR_tab = new stHdrOO4Otbl {
                szTableName = "EHRCOLOR", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = this.EHRCOLOR_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.EHRCOLOR_idx
            };
        }
    }
}
