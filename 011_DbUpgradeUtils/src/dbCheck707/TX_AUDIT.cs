/*
 * Defines a one-column table layout in which AuditDate, the only column, is also the only column
 * of the unique primary key.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707;
public class TX_AUDIT
{
    public List<stHdrOO4Ocol> TX_AUDIT_col { get; set; }
    public List<stHdrOO4Oindex> TX_AUDIT_idx { get; set; }
    public stHdrOO4Otbl TX_AUDIT_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn()
    {
        return TX_AUDIT_tab;
    }

    public TX_AUDIT()
    {
        TX_AUDIT_col =
        [
            new stHdrOO4Ocol(){siColId = 1, szName = "AuditDate", siType = 12, lPrec = 1, lBegPos = 0, lEndPos = 8,lMaxLen = 8}, 
        ];
        
        TX_AUDIT_idx =
        [
	        new ()
	        {
		        szTableName = "TX_AUDIT", siIdxId = 1, szName = "TX_AUDIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
		        siColIdxId = [1]
	        }
        ];
        
		// lRecSize and lBufSize are both 10, which is AuditDate's end of 8 plus 2.
		TX_AUDIT_tab = new stHdrOO4Otbl()
		{
				szTableName = "TX_AUDIT", siNumCol = 1, lRecSize = 10, lBufSize = 10
			, pColumn = TX_AUDIT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = TX_AUDIT_idx
		};
    }
}
