/*
 * Describes the WAITLHIS table as nine column records, one primary index and a table record, all
 * built in the constructor and returned by GetTableDefn. Its columns after WaitList match
 * WAITLIST's columns from Appointment on, shifted by 10 bytes because of the extra leading column.
 * For example, Appointment sits at 20 here and at 10 in WAITLIST.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705;

public class WAITLHIS
{
    public List<stHdrOO4Ocol> WAITLHIS_col { get; set; }
    public List<stHdrOO4Oindex> WAITLHIS_idx { get; set; }
    public stHdrOO4Otbl WAITLHIS_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return WAITLHIS_tab;
    }

    public WAITLHIS()
    {
        // Note takes 4001 bytes (an lPrec of 4000 plus 1), from 49 to 4050. That pushes every
        // later column past 4050, and Audit ends at 4080.
        WAITLHIS_col = new(){
					    new stHdrOO4Ocol { siColId = 1    ,szName = "WaitLHis"                      ,siType = 2   ,lPrec = 10        ,lBegPos = 0       ,lEndPos = 8       ,lMaxLen = 8},
					    new stHdrOO4Ocol { siColId = 2    ,szName = "WaitList"                      ,siType = 2   ,lPrec = 10        ,lBegPos = 10      ,lEndPos = 18      ,lMaxLen = 8},
					    new stHdrOO4Ocol { siColId = 3    ,szName = "Appointment"                   ,siType = 2   ,lPrec = 10        ,lBegPos = 20      ,lEndPos = 28      ,lMaxLen = 8},
					    new stHdrOO4Ocol { siColId = 4    ,szName = "WaitRsn"                       ,siType = 96  ,lPrec = 6         ,lBegPos = 30      ,lEndPos = 37      ,lMaxLen = 7},
					    new stHdrOO4Ocol { siColId = 5    ,szName = "Priority"                      ,siType = 2   ,lPrec = 5         ,lBegPos = 39      ,lEndPos = 47      ,lMaxLen = 8},
					    new stHdrOO4Ocol { siColId = 6    ,szName = "Note"                          ,siType = 1   ,lPrec = 4000      ,lBegPos = 49      ,lEndPos = 4050    ,lMaxLen = 4001},
					    new stHdrOO4Ocol { siColId = 7    ,szName = "Status"                        ,siType = 2   ,lPrec = 5         ,lBegPos = 4052    ,lEndPos = 4060    ,lMaxLen = 8},
					    new stHdrOO4Ocol { siColId = 8    ,szName = "CreateAudit"                   ,siType = 2   ,lPrec = 10        ,lBegPos = 4062    ,lEndPos = 4070    ,lMaxLen = 8},
					    new stHdrOO4Ocol { siColId = 9    ,szName = "Audit"                         ,siType = 2   ,lPrec = 10        ,lBegPos = 4072    ,lEndPos = 4080    ,lMaxLen = 8}
        };
        // The single index is the primary key on WaitLHis (siColId 1), so siPrimaryIdx is 0.
        WAITLHIS_idx = new()
        {
            new stHdrOO4Oindex { szTableName = "WAITLHIS"   ,siIdxId = 1       ,szName = "WAITLHIS_PRIMARY"     ,siPrimary = 1     ,siUnique = 1      ,siFldsInKey = 1               ,lKeyLen = 10      ,siColIdxId = new short[] {1}           }
        };
		
        // lRecSize 4082 is Audit's lEndPos 4080 plus 2.
        WAITLHIS_tab = new()
		{
			szTableName = "WAITLHIS",
			siNumCol = 9,
			lRecSize = 4082,
			lBufSize = 4114,
			pColumn = WAITLHIS_col,
			siNumIdx = 1,
			siPrimaryIdx = 0,
			pIndex = WAITLHIS_idx
		}		
		;
    }
}
