/*
 * Builds a fixed description of the EHRCAT table, with six columns and two indexes, entirely in
 * the constructor. The column list is built first, then the index list, then a stHdrOO4Otbl
 * descriptor that is given both lists. GetTableDefn returns that descriptor and does no work of
 * its own.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Contains the file layout of EHRCAT.
    /// </summary>        
    public class EHRCAT
    {
        /// <summary>
        /// Each column takes lMaxLen plus 2 bytes, so the next lBegPos is the previous lEndPos plus
        /// 2: Category ends at 71, so OpenMode starts at 73.
        /// </summary>
        public List<stHdrOO4Ocol> EHRCAT_col { get; set; }
        public List<stHdrOO4Oindex> EHRCAT_idx { get; set; }
        public stHdrOO4Otbl EHRCAT_tab { get; set; }

        /// <summary>
        /// Returns the table descriptor that contains the file layout.
        /// </summary>
        /// <returns>Returns an 'stHdrOO4Otbl' object.</returns>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EHRCAT_tab;
        }

        /// <summary>
        /// Initializes variables for EHRCAT
        /// </summary>
        public EHRCAT()
        {
            this.EHRCAT_col = new List<stHdrOO4Ocol> {
				new stHdrOO4Ocol {siColId = 1, szName = "EHRCat", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
				new stHdrOO4Ocol {siColId = 2, szName = "EHROpts", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
				new stHdrOO4Ocol {siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
				new stHdrOO4Ocol {siColId = 4, szName = "Index", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
				new stHdrOO4Ocol {siColId = 5, szName = "Category", siType = 1, lPrec = 30, lBegPos = 40, lEndPos = 71, lMaxLen = 31},
				new stHdrOO4Ocol {siColId = 6, szName = "OpenMode", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8}
			};

            // siColIdxId holds siColId values, so {2} keys on EHROpts, and lKeyLen 10 matches that
            // column's slot from 10 to 19. The primary index comes second in this list.
            this.EHRCAT_idx = new List<stHdrOO4Oindex> {
				new stHdrOO4Oindex {szTableName = "EHRCAT", siIdxId = 1, szName = "EHRCAT_EHROPTSKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {2}},
				new stHdrOO4Oindex {szTableName = "EHRCAT", siIdxId = 2, szName = "EHRCAT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1} }			   
			};

            // Built last because it reads both lists, which are still null before they are
            // assigned. siPrimaryIdx 1 is the zero-based list position of EHRCAT_PRIMARY, and
            // lRecSize 83 is OpenMode's lEndPos 81 plus 2.
            this.EHRCAT_tab = new stHdrOO4Otbl {
				szTableName = "EHRCAT", siNumCol = 6, lRecSize = 83, lBufSize = 106, pColumn = this.EHRCAT_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = this.EHRCAT_idx
			};
        }
    }
}
