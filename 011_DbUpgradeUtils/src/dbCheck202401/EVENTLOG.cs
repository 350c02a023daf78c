/*
 * Describes the EVENTLOG table: five columns laid out by byte offset, a two-column primary index
 * and a table record that points at both lists. Everything is fixed in the constructor, and
 * GetTableDefn returns the table record.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class EVENTLOG
    {
        public List<dbCheckShared.stHdrOO4Ocol> EVENTLOG_col { get; set;}
        public List<dbCheckShared.stHdrOO4Oindex> EVENTLOG_idx { get; set;}
        public dbCheckShared.stHdrOO4Otbl EVENTLOG_tab { get; set;}

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EVENTLOG_tab;
        }

        public EVENTLOG()
        {
            // InfoText alone takes 4001 of the 4056-byte record, spanning 53 to 4054, so its lPrec
            // of 4000 drives the record size. The three 8-byte columns each advance the offset by
            // 10.
            EVENTLOG_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 1, szName = "Date", siType = 12, lPrec = 1, lBegPos =  0, lEndPos = 8, lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 2, szName = "User", siType = 2, lPrec = 10, lBegPos =  10, lEndPos = 18, lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 3, szName = "StationId", siType = 2, lPrec = 10, lBegPos =  20, lEndPos = 28, lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 4, szName = "EventType", siType = 1, lPrec = 20, lBegPos =  30, lEndPos = 51, lMaxLen = 21
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 5, szName = "InfoText", siType = 1, lPrec = 4000, lBegPos =  53, lEndPos = 4054, lMaxLen = 4001
                },
            };

            List<dbCheckShared.stHdrOO4Oindex> lstOO4Oindex = new List<dbCheckShared.stHdrOO4Oindex> { };
            // The key is Date and StationId (siColId 1 and 3) and skips User, so lKeyLen 20 = (8 +
            // 2) + (8 + 2). siFldsInKey must match the two entries in siColIdxId.
            lstOO4Oindex.Add(new dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "EVENTLOG", siIdxId = 1, szName = "EVENTLOG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 3 }
            });
            EVENTLOG_idx = lstOO4Oindex;

            // lRecSize 4056 is the last lEndPos of 4054 plus 2. lBufSize 4070 is a separate
            // literal.
            EVENTLOG_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "EVENTLOG",
                siNumCol = 5,
                lRecSize = 4056,
                lBufSize = 4070, 
                pColumn = EVENTLOG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EVENTLOG_idx
            };
        }
    }
}
