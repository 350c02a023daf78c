/*
 * Describes the EHRCITEM table as fixed data assembled in the constructor: eight column
 * descriptors, two index descriptors, and the table descriptor that is given both. The order
 * matters, because the table descriptor reads the two lists. GetTableDefn returns the descriptor
 * built here.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Contains the file layout of EHRCITEM.
    /// </summary>        
    public class EHRCITEM
    {
        public List<stHdrOO4Ocol> EHRCITEM_col { get; set; }
        public List<stHdrOO4Oindex> EHRCITEM_idx { get; set; }
        public stHdrOO4Otbl EHRCITEM_tab { get; set; }

        /// <summary>
        /// Returns the table descriptor that contains the file layout.
        /// </summary>
        /// <returns>Returns an 'stHdrOO4Otbl' object.</returns>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the value set once in the constructor. Assigning EHRCITEM_tab later changes
            // what callers get, but replacing EHRCITEM_col or EHRCITEM_idx alone leaves the
            // descriptor as it was.
            return EHRCITEM_tab;
        }

        /// <summary>
        /// Initializes variables for EHRCITEM
        /// </summary>
        public EHRCITEM()
        {
            // Each lBegPos is the previous lEndPos plus 2. Every type 2 column here spans 8 bytes
            // whether lPrec is 5 or 10. Type 1 and 96 columns span lPrec plus 1: Description is
            // 60+1=61, from 50 to 111, and Code is 7+1=8, from 113 to 121.
            this.EHRCITEM_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {siColId = 1, szName = "EHRCItem", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "EHRCat", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3, szName = "IsHeading", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 4, szName = "Parent", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 5, szName = "Index", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 6, szName = "Description", siType = 1, lPrec = 60, lBegPos = 50, lEndPos = 111, lMaxLen = 61},
                new stHdrOO4Ocol {siColId = 7, szName = "Code", siType = 96, lPrec = 7, lBegPos = 113, lEndPos = 121, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 8, szName = "Type", siType = 2, lPrec = 5, lBegPos = 123, lEndPos = 131, lMaxLen = 8}
            };

            // The non-unique key on EHRCat (siColId 2) is listed before the primary key on
            // EHRCItem, and that order fixes siPrimaryIdx below.
            this.EHRCITEM_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex {szTableName = "EHRCITEM", siIdxId = 1, szName = "EHRCITEM_EHRCATKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {2}},
                new stHdrOO4Oindex {szTableName = "EHRCITEM", siIdxId = 2, szName = "EHRCITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1} }
            };

            // siPrimaryIdx 1 selects EHRCITEM_PRIMARY, the second list entry. lRecSize 133 is
            // Type's lEndPos 131 plus 2, and siNumCol 8 and siNumIdx 2 must match the list sizes.
            this.EHRCITEM_tab = new stHdrOO4Otbl {
                szTableName = "EHRCITEM", siNumCol = 8, lRecSize = 133, lBufSize = 162, pColumn = this.EHRCITEM_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = this.EHRCITEM_idx
            };
        }
    }
}
