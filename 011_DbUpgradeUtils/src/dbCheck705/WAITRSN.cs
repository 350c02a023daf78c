/*
 * Describes the WAITRSN table as four column records, one primary index and a table record, all
 * built in the constructor and returned by GetTableDefn. Its key column WaitRsn has the same
 * siType, lPrec and lMaxLen as the WaitRsn columns in WAITLIST and WAITLHIS.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705;

public class WAITRSN
{
    public List<stHdrOO4Ocol> WAITRSN_col { get; set; }
    public List<stHdrOO4Oindex> WAITRSN_idx { get; set; }
    public stHdrOO4Otbl WAITRSN_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return WAITRSN_tab;
    }

    public WAITRSN()
    {
        // WaitRsn is 7 bytes (an lPrec of 6 plus 1), so Description starts at 9 and, at 31 bytes,
        // ends at 40.
        WAITRSN_col = new(){
					    new stHdrOO4Ocol { siColId = 1    ,szName = "WaitRsn"                       ,siType = 96  ,lPrec = 6         ,lBegPos = 0       ,lEndPos = 7       ,lMaxLen = 7},
					    new stHdrOO4Ocol { siColId = 2    ,szName = "Description"                   ,siType = 1   ,lPrec = 30        ,lBegPos = 9       ,lEndPos = 40      ,lMaxLen = 31},
					    new stHdrOO4Ocol { siColId = 3    ,szName = "DefaultPri"                    ,siType = 2   ,lPrec = 5         ,lBegPos = 42      ,lEndPos = 50      ,lMaxLen = 8},
					    new stHdrOO4Ocol { siColId = 4    ,szName = "ExpiryDays"                    ,siType = 2   ,lPrec = 5         ,lBegPos = 52      ,lEndPos = 60      ,lMaxLen = 8}
        };
        // lKeyLen 9 is WaitRsn's lMaxLen 7 plus 2.
        WAITRSN_idx = new()
        {
            new stHdrOO4Oindex { szTableName = "WAITRSN"    ,siIdxId = 1       ,szName = "WAITRSN_PRIMARY"      ,siPrimary = 1     ,siUnique = 1      ,siFldsInKey = 1               ,lKeyLen = 9       ,siColIdxId = new short[] {1}           }
        };
		
        // lRecSize 62 is ExpiryDays' lEndPos 60 plus 2.
        WAITRSN_tab = new()
		{
			szTableName = "WAITRSN",
			siNumCol = 4,
			lRecSize = 62,
			lBufSize = 74,
			pColumn = WAITRSN_col,
			siNumIdx = 1,
			siPrimaryIdx = 0,
			pIndex = WAITRSN_idx
		}		
		;
    }
}
