/*
 * Describes the EHROPTS table as constant data: thirty-six column descriptors, two index
 * descriptors and a table descriptor that is given both lists. The constructor must build the
 * lists before the descriptor, because the descriptor reads them. GetTableDefn only returns the
 * current EHROPTS_tab. Offsets, key lengths and counts are written out by hand, so they must stay
 * consistent with one another.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Contains the file layout of EHROPTS.
    /// </summary>        
    public class EHROPTS
    {
        /// <summary>
        /// Holds 36 entries in siColId order, from 1 to 36. siNumCol in EHROPTS_tab has to equal
        /// this count.
        /// </summary>
        public List<stHdrOO4Ocol> EHROPTS_col { get; set; }
        public List<stHdrOO4Oindex> EHROPTS_idx { get; set; }
        public stHdrOO4Otbl EHROPTS_tab { get; set; }

        /// <summary>
        /// Returns the table descriptor that contains the file layout.
        /// </summary>
        /// <returns>Returns an 'stHdrOO4Otbl' object.</returns>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the descriptor built in the constructor. Replacing EHROPTS_col afterwards
            // does not change it.
            return EHROPTS_tab;
        }

        /// <summary>
        /// Initializes variables for EHROPTS
        /// </summary>
        public EHROPTS()
        {
            // Every column slot is lMaxLen plus 2 bytes. Type 2 columns are always 8 bytes wide
            // here, whatever their lPrec. Type 96 and type 1 columns take lPrec plus 1. For
            // example, PerioCond1 (lPrec 6) spans 50 to 57, so PerioSection1 starts at 59 and the
            // offsets leave the 10-byte grid. TabOrder (lPrec 128) spans 215 to 344, so
            // InProgressView starts at 346. If a column is inserted or widened, every later
            // lBegPos and lEndPos shifts, and so does lRecSize.
            this.EHROPTS_col = new List<stHdrOO4Ocol> {
				new stHdrOO4Ocol {siColId = 1, szName = "EHROpts", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
				new stHdrOO4Ocol {siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
				new stHdrOO4Ocol {siColId = 3, szName = "User", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
				new stHdrOO4Ocol {siColId = 4, szName = "Status", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
				new stHdrOO4Ocol {siColId = 5, szName = "Background", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
				new stHdrOO4Ocol {siColId = 6, szName = "PerioCond1", siType = 96, lPrec = 6, lBegPos = 50, lEndPos = 57, lMaxLen = 7},
				new stHdrOO4Ocol {siColId = 7, szName = "PerioSection1", siType = 2, lPrec = 5, lBegPos = 59, lEndPos = 67, lMaxLen = 8},
				new stHdrOO4Ocol {siColId = 8, szName = "PerioCond2", siType = 96, lPrec = 6, lBegPos = 69, lEndPos = 76, lMaxLen = 7},
				new stHdrOO4Ocol {siColId = 9, szName = "PerioSection2", siType = 2, lPrec = 5, lBegPos = 78, lEndPos = 86, lMaxLen = 8},
				new stHdrOO4Ocol {siColId = 10, szName = "PerioCond3", siType = 96, lPrec = 6, lBegPos = 88, lEndPos = 95, lMaxLen = 7},
				new stHdrOO4Ocol {siColId = 11, szName = "PerioSection3", siType = 2, lPrec = 5, lBegPos = 97, lEndPos = 105, lMaxLen = 8},
				new stHdrOO4Ocol {siColId = 12, szName = "PerioCond4", siType = 96, lPrec = 6, lBegPos = 107, lEndPos = 114, lMaxLen = 7},
				new stHdrOO4Ocol {siColId = 13, szName = "PerioSection4", siType = 2, lPrec = 5, lBegPos = 116, lEndPos = 124, lMaxLen = 8},
				new stHdrOO4Ocol {siColId = 14, szName = "DefaultTab", siType = 2, lPrec = 5, lBegPos = 126, lEndPos = 134, lMaxLen = 8},
				new stHdrOO4Ocol {siColId = 15, szName = "DefaultMaximized", siType = 2, lPrec = 5, lBegPos = 136, lEndPos = 144, lMaxLen = 8},
				new stHdrOO4Ocol {siColId = 16, szName = "ShowAlert", siType = 2, lPrec = 5, lBegPos = 146, lEndPos = 154, lMaxLen = 8},
				new stHdrOO4Ocol {siColId = 17, szName = "ShowPtAlert", siType = 2, lPrec = 5, lBegPos = 156, lEndPos = 164, lMaxLen = 8},
				new stHdrOO4Ocol {siColId = 18, szName = "ShowPtNeed", siType = 2, lPrec = 5, lBegPos = 166, lEndPos = 174, lMaxLen = 8},
				new stHdrOO4Ocol {siColId = 19, szName = "ShowPtOffice", siType = 2, lPrec = 5, lBegPos = 176, lEndPos = 184, lMaxLen = 8},
				new stHdrOO4Ocol {siColId = 20, szName = "DefaultAddTxTab", siType = 2, lPrec = 5, lBegPos = 186, lEndPos = 194, lMaxLen = 8},
				new stHdrOO4Ocol {siColId = 21, szName = "DefaultTxHView", siType = 2, lPrec = 10, lBegPos = 196, lEndPos = 204, lMaxLen = 8},
				new stHdrOO4Ocol {siColId = 22, szName = "DefaultForm", siType = 96, lPrec = 6, lBegPos = 206, lEndPos = 213, lMaxLen = 7},
				new stHdrOO4Ocol {siColId = 23, szName = "TabOrder", siType = 1, lPrec = 128, lBegPos = 215, lEndPos = 344, lMaxLen = 129},
				new stHdrOO4Ocol {siColId = 24, szName = "InProgressView", siType = 2, lPrec = 10, lBegPos = 346, lEndPos = 354, lMaxLen = 8},
				new stHdrOO4Ocol {siColId = 25, szName = "OpenToolbars", siType = 2, lPrec = 5, lBegPos = 356, lEndPos = 364, lMaxLen = 8},
				new stHdrOO4Ocol {siColId = 26, szName = "DefaultOrthoView", siType = 2, lPrec = 10, lBegPos = 366, lEndPos = 374, lMaxLen = 8},
				new stHdrOO4Ocol {siColId = 27, szName = "DefaultPerioView", siType = 2, lPrec = 10, lBegPos = 376, lEndPos = 384, lMaxLen = 8},
				new stHdrOO4Ocol {siColId = 28, szName = "InProgressSteps", siType = 2, lPrec = 5, lBegPos = 386, lEndPos = 394, lMaxLen = 8},
				new stHdrOO4Ocol {siColId = 29, szName = "DefaultSubTab", siType = 2, lPrec = 5, lBegPos = 396, lEndPos = 404, lMaxLen = 8},
				new stHdrOO4Ocol {siColId = 30, szName = "ShowMedications", siType = 2, lPrec = 5, lBegPos = 406, lEndPos = 414, lMaxLen = 8},
				new stHdrOO4Ocol {siColId = 31, szName = "ShowPtSummaries", siType = 2, lPrec = 5, lBegPos = 416, lEndPos = 424, lMaxLen = 8},
				new stHdrOO4Ocol {siColId = 32, szName = "UseDiagProc", siType = 2, lPrec = 5, lBegPos = 426, lEndPos = 434, lMaxLen = 8},
				new stHdrOO4Ocol {siColId = 33, szName = "ShowDiagFull", siType = 2, lPrec = 5, lBegPos = 436, lEndPos = 444, lMaxLen = 8},
				new stHdrOO4Ocol {siColId = 34, szName = "ShowAllergies", siType = 2, lPrec = 5, lBegPos = 446, lEndPos = 454, lMaxLen = 8},
				new stHdrOO4Ocol {siColId = 35, szName = "ShowMedProb", siType = 2, lPrec = 5, lBegPos = 456, lEndPos = 464, lMaxLen = 8},
				new stHdrOO4Ocol {siColId = 36, szName = "EHRisOS", siType = 2, lPrec = 5, lBegPos = 466, lEndPos = 474, lMaxLen = 8}
			};

            // The primary index comes first here. EHROPTS_USERKEY is non-unique and keys on User
            // (siColId 3), and lKeyLen 10 matches User's slot from 20 to 29.
            this.EHROPTS_idx = new List<stHdrOO4Oindex> {
				new stHdrOO4Oindex {szTableName = "EHROPTS", siIdxId = 1, szName = "EHROPTS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1} },
				new stHdrOO4Oindex {szTableName = "EHROPTS", siIdxId = 2, szName = "EHROPTS_USERKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {3}}			   
			};

            // lRecSize 476 is EHRisOS's lEndPos 474 plus 2. lBufSize 650 is given as a fixed value
            // and is not worked out from the columns here. siPrimaryIdx 0 is the list position of
            // EHROPTS_PRIMARY, and siNumIdx 2 matches the index list.
            this.EHROPTS_tab = new stHdrOO4Otbl {
				szTableName = "EHROPTS", siNumCol = 36, lRecSize = 476, lBufSize = 650, pColumn = this.EHROPTS_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = this.EHROPTS_idx
			};
        }
    }
}
