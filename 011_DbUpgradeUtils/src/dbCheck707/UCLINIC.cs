/*
 * Lays out a three-column table pairing User with Clinic under one composite unique primary key,
 * and returns the record through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707;
public class UCLINIC
{
    public List<stHdrOO4Ocol> UCLINIC_col { get; set; }
    public List<stHdrOO4Oindex> UCLINIC_idx { get; set; }
    public stHdrOO4Otbl UCLINIC_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn()
    {
        return UCLINIC_tab;
    }

    public UCLINIC()
    {
        UCLINIC_col =
        [
            new stHdrOO4Ocol(){siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8,lMaxLen = 8}, 
            new stHdrOO4Ocol(){siColId = 2, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18,lMaxLen = 8}, 
            new stHdrOO4Ocol(){siColId = 3, szName = "IsDefault", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28,lMaxLen = 8}, 
        ];
        
        // The key lists siColId 1 then 2, User before Clinic, and lKeyLen 20 is 10 for each of the
        // two fields.
        UCLINIC_idx =
        [
	        new ()
	        {
		        szTableName = "UCLINIC", siIdxId = 1, szName = "UCLINIC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20,
		        siColIdxId = [1, 2]
	        }
        ];
        
		UCLINIC_tab = new stHdrOO4Otbl()
		{
				szTableName = "UCLINIC", siNumCol = 3, lRecSize = 30, lBufSize = 42
			, pColumn = UCLINIC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = UCLINIC_idx
		};
    }
}
