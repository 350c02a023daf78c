/*
 * Describes the EHRDITEM table, with seven columns and one primary index, built once in the
 * constructor. The column list and index list come first, and then the table descriptor is built
 * from them. GetTableDefn returns that descriptor without rebuilding anything.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Contains the file layout of EHRDITEM.
    /// </summary>        
    public class EHRDITEM
    {
        public List<stHdrOO4Ocol> EHRDITEM_col { get; set; }
        public List<stHdrOO4Oindex> EHRDITEM_idx { get; set; }
        public stHdrOO4Otbl EHRDITEM_tab { get; set; }

        /// <summary>
        /// Returns the table descriptor that contains the file layout.
        /// </summary>
        /// <returns>Returns an 'stHdrOO4Otbl' object.</returns>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EHRDITEM_tab;
        }

        /// <summary>
        /// Initializes variables for EHRDITEM
        /// </summary>
        public EHRDITEM()
        {
            // Type 2 columns each take an 8-byte span on a 10-byte step. Description (type 1)
            // spans lPrec 60 plus 1 = 61 bytes, from 50 to 111. DiagCode (type 96) spans 8 plus 1
            // = 9 bytes, from 113 to 122.
            this.EHRDITEM_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {siColId = 1, szName = "EHRDItem", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "EHRDCat", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3, szName = "IsHeading", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 4, szName = "Parent", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 5, szName = "Index", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 6, szName = "Description", siType = 1, lPrec = 60, lBegPos = 50, lEndPos = 111, lMaxLen = 61},
                new stHdrOO4Ocol {siColId = 7, szName = "DiagCode", siType = 96, lPrec = 8, lBegPos = 113, lEndPos = 122, lMaxLen = 9}
            };

            // The single unique key is EHRDItem (siColId 1), and lKeyLen 10 matches its slot from
            // 0 to 9.
            this.EHRDITEM_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex {szTableName = "EHRDITEM", siIdxId = 1, szName = "EHRDITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1} }
            };

            // lRecSize 124 is DiagCode's lEndPos 122 plus 2. siNumCol 7 must match the seven
            // entries above, and siPrimaryIdx 0 is the only index.
            this.EHRDITEM_tab = new stHdrOO4Otbl {
                szTableName = "EHRDITEM", siNumCol = 7, lRecSize = 124, lBufSize = 150, pColumn = this.EHRDITEM_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.EHRDITEM_idx
            };
        }
    }
}
