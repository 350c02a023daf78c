/*
 * Holds the fixed layout of a ten-column table with a single unique primary index on TxQuest. Both
 * lists are joined into a table record that GetTableDefn returns. Every offset, length and count
 * is a literal kept in step by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707;
public class TXQUEST
{
    public List<stHdrOO4Ocol> TXQUEST_col { get; set; }
    public List<stHdrOO4Oindex> TXQUEST_idx { get; set; }
    public stHdrOO4Otbl TXQUEST_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn()
    {
        return TXQUEST_tab;
    }

    public TXQUEST()
    {
        // Offsets use the same two-position step as the other layouts. Heading starts at 30 with
        // lMaxLen 13 (lPrec 12 plus one) and ends at 43, so Question starts at 45.
        TXQUEST_col =
        [
            new stHdrOO4Ocol(){siColId = 1, szName = "TxQuest", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8,lMaxLen = 8}, 
            new stHdrOO4Ocol(){siColId = 2, szName = "Module", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18,lMaxLen = 8}, 
            new stHdrOO4Ocol(){siColId = 3, szName = "Item", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28,lMaxLen = 8}, 
            new stHdrOO4Ocol(){siColId = 4, szName = "Heading", siType = 96, lPrec = 12, lBegPos = 30, lEndPos = 43,lMaxLen = 13}, 
            new stHdrOO4Ocol(){siColId = 5, szName = "Question", siType = 1, lPrec = 20, lBegPos = 45, lEndPos = 66,lMaxLen = 21}, 
            new stHdrOO4Ocol(){siColId = 6, szName = "ResponseType", siType = 2, lPrec = 5, lBegPos = 68, lEndPos = 76,lMaxLen = 8}, 
            new stHdrOO4Ocol(){siColId = 7, szName = "RespList", siType = 2, lPrec = 10, lBegPos = 78, lEndPos = 86,lMaxLen = 8}, 
            new stHdrOO4Ocol(){siColId = 8, szName = "RespCode", siType = 2, lPrec = 5, lBegPos = 88, lEndPos = 96,lMaxLen = 8}, 
            new stHdrOO4Ocol(){siColId = 9, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 98, lEndPos = 106,lMaxLen = 8}, 
            new stHdrOO4Ocol(){siColId = 10, szName = "Width", siType = 2, lPrec = 5, lBegPos = 108, lEndPos = 116,lMaxLen = 8}, 
        ];
        
        TXQUEST_idx =
        [
	        new ()
	        {
		        szTableName = "TXQUEST", siIdxId = 1, szName = "TXQUEST_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
		        siColIdxId = [1]
	        }
        ];
        
		// lRecSize 118 is Width's end of 116 plus 2. Both lists must already be assigned so that
		// pColumn and pIndex are not null.
		TXQUEST_tab = new stHdrOO4Otbl()
		{
				szTableName = "TXQUEST", siNumCol = 10, lRecSize = 118, lBufSize = 162
			, pColumn = TXQUEST_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = TXQUEST_idx
		};
    }
}
