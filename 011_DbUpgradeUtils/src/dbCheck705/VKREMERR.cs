/*
 * Describes the VKREMERR table in its constructor as three column records, one primary index and a
 * table record that joins them; GetTableDefn returns that table record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705;

public class VKREMERR
{
    public List<stHdrOO4Ocol> VKREMERR_col { get; set; }
    public List<stHdrOO4Oindex> VKREMERR_idx { get; set; }
    public stHdrOO4Otbl VKREMERR_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return VKREMERR_tab;
    }

    public VKREMERR()
    {
        VKREMERR_col = new(){
					    new stHdrOO4Ocol { siColId = 1    ,szName = "Code"                          ,siType = 96  ,lPrec = 4         ,lBegPos = 0       ,lEndPos = 5       ,lMaxLen = 5},
					    new stHdrOO4Ocol { siColId = 2    ,szName = "Description"                   ,siType = 1   ,lPrec = 200       ,lBegPos = 7       ,lEndPos = 208     ,lMaxLen = 201},
					    new stHdrOO4Ocol { siColId = 3    ,szName = "Inactive"                      ,siType = 2   ,lPrec = 5         ,lBegPos = 210     ,lEndPos = 218     ,lMaxLen = 8}
        };
        // The key column Code has an lMaxLen of 5, and 5 + 2 gives lKeyLen 7, shorter than the 10
        // used for 8-byte keys.
        VKREMERR_idx = new()
        {
            new stHdrOO4Oindex { szTableName = "VKREMERR"   ,siIdxId = 1       ,szName = "VKREMERR_PRIMARY"     ,siPrimary = 1     ,siUnique = 1      ,siFldsInKey = 1               ,lKeyLen = 7       ,siColIdxId = new short[] {1}           }
        };
		
        // lRecSize 220 is Inactive's lEndPos 218 plus 2.
        VKREMERR_tab = new()
		{
			szTableName = "VKREMERR",
			siNumCol = 3,
			lRecSize = 220,
			lBufSize = 226,
			pColumn = VKREMERR_col,
			siNumIdx = 1,
			siPrimaryIdx = 0,
			pIndex = VKREMERR_idx
		}		
		;
    }
}
