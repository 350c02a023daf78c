/*
 * Holds the expected layout of the PATACCES table as fixed data: a seven-column list, one unique
 * primary-key index over the first two columns, and a table header that links both lists with
 * record and buffer sizes. The constructor fills all three properties, and GetTableDefn returns
 * the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704 {
    public class PATACCES {

        public List<dbCheckShared.stHdrOO4Ocol> PATACCES_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PATACCES_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PATACCES_tab { get; set; }
    
	    /// <summary>
	    /// Returns the header built by the constructor, which refers to the column and index lists
	    /// it was given then; assigning a new list to PATACCES_col or PATACCES_idx later leaves the
	    /// header on the old one.
	    /// </summary>
	    public dbCheckShared.stHdrOO4Otbl GetTableDefn() {
	        return PATACCES_tab;
	    }
    
	    public PATACCES() {
	        // Each column starts two positions after the previous one ends, and lEndPos is lBegPos
	        // plus lMaxLen; for SLevel, 9 + 8 = 17, so Rolodex starts at 19.
	        PATACCES_col = new List<dbCheckShared.stHdrOO4Ocol>() 
	        {
	            new dbCheckShared.stHdrOO4Ocol {siColId = 1, szName = "PatType", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
	            new dbCheckShared.stHdrOO4Ocol {siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
	            new dbCheckShared.stHdrOO4Ocol {siColId = 3, szName = "Rolodex", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
	            new dbCheckShared.stHdrOO4Ocol {siColId = 4, szName = "AddTxs", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
	            new dbCheckShared.stHdrOO4Ocol {siColId = 5, szName = "MultiProcedure", siType = 2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
	            new dbCheckShared.stHdrOO4Ocol {siColId = 6, szName = "AddFees", siType = 2, lPrec = 5, lBegPos = 49, lEndPos = 57, lMaxLen = 8 },
	            new dbCheckShared.stHdrOO4Ocol {siColId = 7, szName = "Reporting", siType = 2, lPrec = 5, lBegPos = 59, lEndPos = 67, lMaxLen = 8 },
	        };
	        // lKeyLen 19 is each key column's lMaxLen plus two, summed: (7 + 2) + (8 + 2).
	        PATACCES_idx = new List<dbCheckShared.stHdrOO4Oindex>() {
	            new dbCheckShared.stHdrOO4Oindex {
	                szTableName = "PATACCES",
	                siIdxId = 1,
	                szName = "PATACCES_PRIMARY",
	                siPrimary = 1,
	                siUnique = 1,
	                siFldsInKey = 2,
	                lKeyLen = 19,
	                siColIdxId = new short[2]{1, 2}
	            }
	        };
	        PATACCES_tab = new dbCheckShared.stHdrOO4Otbl {
	            szTableName = "PATACCES",
	            siNumCol = 7,
	            lRecSize = 69,
	            lBufSize = 106,
	            pColumn = PATACCES_col,
	            siNumIdx = 1,
	            siPrimaryIdx = 0,
	            pIndex = PATACCES_idx
	        };
	    }
	}
}
