/*
 * Holds the expected layout of the PATEMPLATE table as fixed data: six columns, five indexes and a
 * table header that points at both lists. Only the first index has key columns; the other four are
 * marked unique but list none and have a key length of zero. The constructor must build the lists
 * before the header, because the header stores references to them and would otherwise get nulls;
 * GetTableDefn then returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704 {
    public class PATEMPLATE {

        public List<dbCheckShared.stHdrOO4Ocol> PATEMPLATE_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PATEMPLATE_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PATEMPLATE_tab { get; set; }
    
	    /// <summary>
	    /// Returns the header object assigned at the end of the constructor.
	    /// </summary>
	    public dbCheckShared.stHdrOO4Otbl GetTableDefn() {
	        return PATEMPLATE_tab;
	    }
    
	    public PATEMPLATE() {
	        // Positions follow the same spacing throughout: a column ends lMaxLen after it starts
	        // and the next begins two later, so PATEMPLATEHTML spans 10 to 494 and PATEMPLATECSS
	        // begins at 496.
	        PATEMPLATE_col = new List<dbCheckShared.stHdrOO4Ocol>() 
	        {
	            new dbCheckShared.stHdrOO4Ocol {siColId = 1, szName = "PATEMPLATEID", siType = 2, lPrec = 0, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
	            new dbCheckShared.stHdrOO4Ocol {siColId = 2, szName = "PATEMPLATEHTML", siType = 112, lPrec = 1, lBegPos = 10, lEndPos = 494, lMaxLen = 484 },
	            new dbCheckShared.stHdrOO4Ocol {siColId = 3, szName = "PATEMPLATECSS", siType = 112, lPrec = 1, lBegPos = 496, lEndPos = 980, lMaxLen = 484 },
	            new dbCheckShared.stHdrOO4Ocol {siColId = 4, szName = "PATEMPLATEJS", siType = 112, lPrec = 1, lBegPos = 982, lEndPos = 1466, lMaxLen = 484 },
	            new dbCheckShared.stHdrOO4Ocol {siColId = 5, szName = "PATEMPLATENAME", siType = 1, lPrec = 256, lBegPos = 1468, lEndPos = 1725, lMaxLen = 257 },
	            new dbCheckShared.stHdrOO4Ocol {siColId = 6, szName = "PATEMPLATELOGICCSS", siType = 112, lPrec = 1, lBegPos = 1727, lEndPos = 2211, lMaxLen = 484 },
	        };
	        // The primary key covers only PATEMPLATEID, and its lKeyLen of 10 is that column's
	        // lMaxLen of 8 plus two.
	        PATEMPLATE_idx = new List<dbCheckShared.stHdrOO4Oindex>() {
	            new dbCheckShared.stHdrOO4Oindex {
	                szTableName = "PATEMPLATE",
	                siIdxId = 1,
	                szName = "PATEMPLATE_PRIMARY",
	                siPrimary = 1,
	                siUnique = 1,
	                siFldsInKey = 1,
	                lKeyLen = 10,
	                siColIdxId = new short[1]{1}
	            },
	            new dbCheckShared.stHdrOO4Oindex {
	                szTableName = "PATEMPLATE",
	                siIdxId = 2,
	                szName = "SYS_IL0000035168C00002$$",
	                siPrimary = 0,
	                siUnique = 1,
	                siFldsInKey = 0,
	                lKeyLen = 0,
	                siColIdxId = new short[0]{}
	            },
	            new dbCheckShared.stHdrOO4Oindex {
	                szTableName = "PATEMPLATE",
	                siIdxId = 3,
	                szName = "SYS_IL0000035168C00003$$",
	                siPrimary = 0,
	                siUnique = 1,
	                siFldsInKey = 0,
	                lKeyLen = 0,
	                siColIdxId = new short[0]{}
	            },
	            new dbCheckShared.stHdrOO4Oindex {
	                szTableName = "PATEMPLATE",
	                siIdxId = 4,
	                szName = "SYS_IL0000035168C00004$$",
	                siPrimary = 0,
	                siUnique = 1,
	                siFldsInKey = 0,
	                lKeyLen = 0,
	                siColIdxId = new short[0]{}
	            },
	            new dbCheckShared.stHdrOO4Oindex {
	                szTableName = "PATEMPLATE",
	                siIdxId = 5,
	                szName = "SYS_IL0000035168C00006$$",
	                siPrimary = 0,
	                siUnique = 1,
	                siFldsInKey = 0,
	                lKeyLen = 0,
	                siColIdxId = new short[0]{}
	            }
	        };
	        // siNumCol and siNumIdx equal the lengths of the two lists, lRecSize 2213 is the last
	        // column's end of 2211 plus two, and siPrimaryIdx 0 is the list position of the only
	        // index marked siPrimary = 1.
	        PATEMPLATE_tab = new dbCheckShared.stHdrOO4Otbl {
	            szTableName = "PATEMPLATE",
	            siNumCol = 6,
	            lRecSize = 2213,
	            lBufSize = 2230,
	            pColumn = PATEMPLATE_col,
	            siNumIdx = 5,
	            siPrimaryIdx = 0,
	            pIndex = PATEMPLATE_idx
	        };
	    }
	}
}
