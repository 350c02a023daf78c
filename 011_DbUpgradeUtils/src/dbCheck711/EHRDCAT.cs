/*
 * Describes the EHRDCAT table, with five columns and one primary index, as constant data set up in
 * the constructor. The column and index lists are built first and then given to the stHdrOO4Otbl
 * descriptor that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Contains the file layout of EHRDCAT.
    /// </summary>        
    public class EHRDCAT
    {
        public List<stHdrOO4Ocol> EHRDCAT_col { get; set; }
        public List<stHdrOO4Oindex> EHRDCAT_idx { get; set; }
        public stHdrOO4Otbl EHRDCAT_tab { get; set; }

        /// <summary>
        /// Returns the table descriptor that contains the file layout.
        /// </summary>
        /// <returns>Returns an 'stHdrOO4Otbl' object.</returns>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EHRDCAT_tab;
        }

        /// <summary>
        /// Initializes variables for EHRDCAT
        /// </summary>
        public EHRDCAT()
        {
            // The first three columns step by 10 bytes. Category is type 1, so lMaxLen 31 is lPrec
            // 30 plus 1 and it spans 30 to 61, which puts OpenMode at 63 rather than on the
            // 10-byte grid.
            this.EHRDCAT_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {siColId = 1, szName = "EHRDCat", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "EHROpts", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3, szName = "Index", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 4, szName = "Category", siType = 1, lPrec = 30, lBegPos = 30, lEndPos = 61, lMaxLen = 31},
                new stHdrOO4Ocol {siColId = 5, szName = "OpenMode", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8}
            };

            // The sole index is unique and keys on EHRDCat (siColId 1). lKeyLen 10 matches that
            // column's slot from 0 to 9.
            this.EHRDCAT_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex {szTableName = "EHRDCAT", siIdxId = 1, szName = "EHRDCAT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1} }
            };

            // lRecSize 73 is OpenMode's lEndPos 71 plus 2. siNumCol 5 and siNumIdx 1 mirror the
            // list sizes, and siPrimaryIdx 0 points at the only index.
            this.EHRDCAT_tab = new stHdrOO4Otbl {
                szTableName = "EHRDCAT", siNumCol = 5, lRecSize = 73, lBufSize = 90, pColumn = this.EHRDCAT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.EHRDCAT_idx
            };
        }
    }
}
