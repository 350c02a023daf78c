/*
 * Describes the AUTHLOG table as fixed data: ten columns, four indexes, and a header referencing
 * both lists. Three of the indexes are non-unique composite keys that share Date and Time as their
 * second and third fields behind a different leading column. The fourth is the unique primary key
 * on AuthLog. The constructor builds columns, indexes and header in that order, and GetTableDefn
 * returns the header, whose lists are the same objects as AUTHLOG_col and AUTHLOG_idx.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class AUTHLOG
    {
        public List<stHdrOO4Ocol> AUTHLOG_col { get; set;}
        public List<stHdrOO4Oindex> AUTHLOG_idx { get; set;}
        public stHdrOO4Otbl AUTHLOG_tab { get; set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return AUTHLOG_tab;
        }
        public AUTHLOG()
        {
           // AuthLogon (siType 96) is lPrec plus 1, which is 17, wide, ending at 27, so AuthUser
           // starts at 29. AuthType, at 33 wide, likewise pushes IsPINAttempt to 74. The remaining
           // columns are 8 wide and begin two past the previous lEndPos.
           AUTHLOG_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol{
                    siColId = 1,
                    szName = "AuthLog",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol{
                    siColId = 2,
                    szName = "AuthLogon",
                    siType = 96,
                    lPrec = 16,
                    lBegPos = 10,
                    lEndPos = 27,
                    lMaxLen = 17,
                },
                new stHdrOO4Ocol{
                    siColId = 3,
                    szName = "AuthUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol{
                    siColId = 4,
                    szName = "AuthType",
                    siType = 1,
                    lPrec = 32,
                    lBegPos = 39,
                    lEndPos = 72,
                    lMaxLen = 33,
                },
                new stHdrOO4Ocol{
                    siColId = 5,
                    szName = "IsPINAttempt",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 74,
                    lEndPos = 82,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol{
                    siColId = 6,
                    szName = "Action",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 84,
                    lEndPos = 92,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol{
                    siColId = 7,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 94,
                    lEndPos = 102,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol{
                    siColId = 8,
                    szName = "Time",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 104,
                    lEndPos = 112,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol{
                    siColId = 9,
                    szName = "LogonUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 114,
                    lEndPos = 122,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol{
                    siColId = 10,
                    szName = "StationId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 124,
                    lEndPos = 132,
                    lMaxLen = 8,
                }
            };
            // Indexes are added by siIdxId, which here also follows the alphabetical order of
            // their names, so the primary key lands third.
            AUTHLOG_idx = new List<stHdrOO4Oindex>();
// Non-unique key of AuthLogon, then Date, then Time. siFldsInKey 3 matches the three siColId
// values, and the array order is the key order.
AUTHLOG_idx.Add(
new stHdrOO4Oindex{
                    szTableName ="AUTHLOG",
                    siIdxId = 1,
                    szName = "AUTHLOG_AUTHLOGON",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 3,
                    lKeyLen = 39,
                    siColIdxId = new short[]{2, 7, 8}
});
// Same Date and Time tail as the logon key, but led by AuthUser (siColId 3).
AUTHLOG_idx.Add(
new stHdrOO4Oindex{
                    szTableName ="AUTHLOG",
                    siIdxId = 2,
                    szName = "AUTHLOG_AUTHUSER",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 3,
                    lKeyLen = 30,
                    siColIdxId = new short[]{3, 7, 8}
});
// The unique primary key on siColId 1, AuthLog, sits at list position 2, which matches
// siPrimaryIdx below.
AUTHLOG_idx.Add(
new stHdrOO4Oindex{
                    szTableName ="AUTHLOG",
                    siIdxId = 3,
                    szName = "AUTHLOG_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{1}
});
// Led by StationId (siColId 10) and then Date and Time, so column order in the key differs from
// column order in the record.
AUTHLOG_idx.Add(
new stHdrOO4Oindex{
                    szTableName ="AUTHLOG",
                    siIdxId = 4,
                    szName = "AUTHLOG_STATIONID",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 3,
                    lKeyLen = 30,
                    siColIdxId = new short[]{10, 7, 8}
});
            // lRecSize 134 is StationId's lEndPos, 132, plus 2. siPrimaryIdx 2 is the zero-based
            // position of AUTHLOG_PRIMARY, so inserting an index ahead of it requires updating
            // this value and siNumIdx.
            AUTHLOG_tab = new stHdrOO4Otbl{
                szTableName = "AUTHLOG",
                siNumCol = 10,
                lRecSize = 134,
                lBufSize = 170,
                pColumn = AUTHLOG_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = AUTHLOG_idx
            };
        }
    }
}
