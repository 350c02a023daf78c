/*
 * Lays out a four-column table whose only index is a composite unique primary key. The columns,
 * the index and the table record are all literals returned through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707;
public class UBOOK
{
    public List<stHdrOO4Ocol> UBOOK_col { get; set; }
    public List<stHdrOO4Oindex> UBOOK_idx { get; set; }
    public stHdrOO4Otbl UBOOK_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn()
    {
        return UBOOK_tab;
    }

    public UBOOK()
    {
        UBOOK_col =
        [
            new stHdrOO4Ocol(){siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8,lMaxLen = 8}, 
            new stHdrOO4Ocol(){siColId = 2, szName = "Book", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18,lMaxLen = 8}, 
            new stHdrOO4Ocol(){siColId = 3, szName = "AutoSelect", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28,lMaxLen = 8}, 
            new stHdrOO4Ocol(){siColId = 4, szName = "Access", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38,lMaxLen = 8}, 
        ];
        
        // The primary key is made of two columns, User then Book, so only the pair must be unique
        // and neither column alone needs to be. lKeyLen 20 is 10 per field.
        UBOOK_idx =
        [
	        new ()
	        {
		        szTableName = "UBOOK", siIdxId = 1, szName = "UBOOK_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20,
		        siColIdxId = [1, 2]
	        }
        ];
        
		UBOOK_tab = new stHdrOO4Otbl()
		{
				szTableName = "UBOOK", siNumCol = 4, lRecSize = 40, lBufSize = 58
			, pColumn = UBOOK_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = UBOOK_idx
		};
    }
}
