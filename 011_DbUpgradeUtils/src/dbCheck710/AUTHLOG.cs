/*
 * Builds the AUTHLOG table description in its constructor: ten columns, four indexes and a table
 * record over both, which GetTableDefn returns. Three non-unique indexes lead with column 2, 3 or
 * 10 and share columns 7 and 8 as trailing key fields. The single-column unique primary index on
 * column 1 is the third list entry.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class AUTHLOG
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> AUTHLOG_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> AUTHLOG_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl AUTHLOG_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return this.AUTHLOG_tab;
        }

        public AUTHLOG()
        {
            AUTHLOG_col = new List<dbCheckShared.stHdrOO4Ocol>
{
    new dbCheckShared.stHdrOO4Ocol{siColId=1,szName="AuthLog",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
    new dbCheckShared.stHdrOO4Ocol{siColId=2,szName="AuthLogon",siType=96,lPrec=16,lBegPos=10,lEndPos=27,lMaxLen=17},
    new dbCheckShared.stHdrOO4Ocol{siColId=3,szName="AuthUser",siType=2,lPrec=10,lBegPos=29,lEndPos=37,lMaxLen=8},
    new dbCheckShared.stHdrOO4Ocol{siColId=4,szName="AuthType",siType=1,lPrec=32,lBegPos=39,lEndPos=72,lMaxLen=33},
    new dbCheckShared.stHdrOO4Ocol{siColId=5,szName="IsPINAttempt",siType=2,lPrec=5,lBegPos=74,lEndPos=82,lMaxLen=8},
    new dbCheckShared.stHdrOO4Ocol{siColId=6,szName="Action",siType=2,lPrec=5,lBegPos=84,lEndPos=92,lMaxLen=8},
    new dbCheckShared.stHdrOO4Ocol{siColId=7,szName="Date",siType=12,lPrec=1,lBegPos=94,lEndPos=102,lMaxLen=8},
    new dbCheckShared.stHdrOO4Ocol{siColId=8,szName="Time",siType=2,lPrec=10,lBegPos=104,lEndPos=112,lMaxLen=8},
    new dbCheckShared.stHdrOO4Ocol{siColId=9,szName="LogonUser",siType=2,lPrec=10,lBegPos=114,lEndPos=122,lMaxLen=8},
    new dbCheckShared.stHdrOO4Ocol{siColId=10,szName="StationId",siType=2,lPrec=10,lBegPos=124,lEndPos=132,lMaxLen=8}
};
            List<dbCheckShared.stHdrOO4Oindex> x = new List<dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen sums lMaxLen plus 2 for each key field: (17 + 2) + (8 + 2) + (8 + 2) = 39.
            x.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "AUTHLOG", siIdxId = 1, szName = "AUTHLOG_AUTHLOGON", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 39, siColIdxId = new short[] { 2, 7, 8 } });
// With three eight-wide fields, the key length is 3 × 10 = 30, the same as AUTHLOG_STATIONID.
x.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "AUTHLOG", siIdxId = 2, szName = "AUTHLOG_AUTHUSER", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 3, 7, 8 } });
x.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "AUTHLOG", siIdxId = 3, szName = "AUTHLOG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
x.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "AUTHLOG", siIdxId = 4, szName = "AUTHLOG_STATIONID", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 10, 7, 8 } });
            AUTHLOG_idx = x;
            // siPrimaryIdx 2 points at AUTHLOG_PRIMARY, the third index, and lRecSize is 132 + 2 =
            // 134.
            AUTHLOG_tab = new dbCheckShared.stHdrOO4Otbl
            {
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
