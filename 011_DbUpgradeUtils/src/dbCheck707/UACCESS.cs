/*
 * Builds the fixed layout of a table keyed uniquely on User, with seven equal siType 96 columns
 * named for the weekdays. The finished table record is exposed through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707;
public class UACCESS
{
    public List<stHdrOO4Ocol> UACCESS_col { get; set; }
    public List<stHdrOO4Oindex> UACCESS_idx { get; set; }
    public stHdrOO4Otbl UACCESS_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn()
    {
        return UACCESS_tab;
    }

    public UACCESS()
    {
        // Every weekday column has lPrec 24 and lMaxLen 25, so each spans 25 positions and the
        // next one begins 27 later. Sunday runs from 10 to 35 and Monday from 37 to 62, and so on
        // until Saturday ends at 197.
        UACCESS_col =
        [
            new stHdrOO4Ocol(){siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8,lMaxLen = 8}, 
            new stHdrOO4Ocol(){siColId = 2, szName = "Sunday", siType = 96, lPrec = 24, lBegPos = 10, lEndPos = 35,lMaxLen = 25}, 
            new stHdrOO4Ocol(){siColId = 3, szName = "Monday", siType = 96, lPrec = 24, lBegPos = 37, lEndPos = 62,lMaxLen = 25}, 
            new stHdrOO4Ocol(){siColId = 4, szName = "Tuesday", siType = 96, lPrec = 24, lBegPos = 64, lEndPos = 89,lMaxLen = 25}, 
            new stHdrOO4Ocol(){siColId = 5, szName = "Wednesday", siType = 96, lPrec = 24, lBegPos = 91, lEndPos = 116,lMaxLen = 25}, 
            new stHdrOO4Ocol(){siColId = 6, szName = "Thursday", siType = 96, lPrec = 24, lBegPos = 118, lEndPos = 143,lMaxLen = 25}, 
            new stHdrOO4Ocol(){siColId = 7, szName = "Friday", siType = 96, lPrec = 24, lBegPos = 145, lEndPos = 170,lMaxLen = 25}, 
            new stHdrOO4Ocol(){siColId = 8, szName = "Saturday", siType = 96, lPrec = 24, lBegPos = 172, lEndPos = 197,lMaxLen = 25}, 
        ];
        
        UACCESS_idx =
        [
	        new ()
	        {
		        szTableName = "UACCESS", siIdxId = 1, szName = "UACCESS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
		        siColIdxId = [1]
	        }
        ];
        
		// lRecSize 199 is Saturday's end plus 2, and siNumCol 8 has to match the eight entries in
		// the column list.
		UACCESS_tab = new stHdrOO4Otbl()
		{
				szTableName = "UACCESS", siNumCol = 8, lRecSize = 199, lBufSize = 206
			, pColumn = UACCESS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = UACCESS_idx
		};
    }
}
