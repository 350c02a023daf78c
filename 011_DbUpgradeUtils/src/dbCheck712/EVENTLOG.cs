/*
 * Holds a hard-coded definition of the EVENTLOG table: five columns in a 4056-byte record, one of
 * them a 4001-byte InfoText field, plus a single unique primary index on Date. These are assembled
 * into the header that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class EVENTLOG
    {
        public List<stHdrOO4Ocol> EVENTLOG_col { get; set; }
        public List<stHdrOO4Oindex> EVENTLOG_idx { get; set; }
        public stHdrOO4Otbl EVENTLOG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return EVENTLOG_tab; }

        public EVENTLOG()
        {
            // Columns of siType 12 and 2 take 8 bytes whatever their lPrec, while siType 1 columns
            // take lPrec + 1. So EventType (lPrec 20) spans 30 to 51, and InfoText begins at 53.
            EVENTLOG_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{siColId = 1, szName = "Date", siType = 12, lPrec = 1, lBegPos = 0,  lEndPos =  8, lMaxLen =    8 },
                new stHdrOO4Ocol{siColId = 2, szName = "User", siType = 2, lPrec = 10, lBegPos = 10,  lEndPos = 18, lMaxLen =    8 },
                new stHdrOO4Ocol{siColId = 3, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 20,  lEndPos = 28, lMaxLen =    8 },
                new stHdrOO4Ocol{siColId = 4, szName = "EventType", siType = 1, lPrec = 20, lBegPos = 30,  lEndPos = 51, lMaxLen =   21 },
                new stHdrOO4Ocol{siColId = 5, szName = "InfoText", siType = 1, lPrec = 4000, lBegPos = 53,  lEndPos = 4054, lMaxLen = 4001 }
            };
            // lKeyLen 10 is Date's lMaxLen 8 plus 2.
            EVENTLOG_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{szTableName = "EVENTLOG", siIdxId =  1, szName = "EVENTLOG_PRIMARY", siPrimary =  1, siUnique =  1, siFldsInKey =  1, lKeyLen =  10, siColIdxId = new short[]{ 1 } }
            };
            // lRecSize 4056 is InfoText's lEndPos 4054 plus 2.
            EVENTLOG_tab = new stHdrOO4Otbl { szTableName = "EVENTLOG", siNumCol = 5, lRecSize = 4056, lBufSize = 4070, pColumn = EVENTLOG_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = EVENTLOG_idx };
        }
    }
}
