/*
 * Builds a fixed description of the EVENTLOG table in its constructor: five column entries, a
 * unique primary index on the Date column, and a header linking both lists, which GetTableDefn
 * returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class EVENTLOG
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> EVENTLOG_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> EVENTLOG_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl EVENTLOG_tab { get; set; }




        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return EVENTLOG_tab; }


        public EVENTLOG()
      {
        // InfoText is the widest entry. With lPrec 4000 and lMaxLen 4001 it runs from 53 to 53 +
        // 4001 = 4054, and almost all of the row size comes from it.
        EVENTLOG_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
      {
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=1, szName= "Date", siType=12, lPrec=1, lBegPos=0, lEndPos=8, lMaxLen=8 },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=2, szName= "User", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=3, szName= "StationId", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=4, szName= "EventType", siType=1, lPrec=20, lBegPos=30, lEndPos=51, lMaxLen=21 },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=5, szName= "InfoText", siType=1, lPrec=4000, lBegPos=53, lEndPos=4054, lMaxLen=4001 }
      };
        // The primary key is the single Date column, siColId 1, with siUnique set. lKeyLen 10 is
        // that column's lMaxLen of 8 plus two.
        EVENTLOG_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>() {
 new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName="EVENTLOG", siIdxId=1, szName= "EVENTLOG_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[] { 1 }
 } };
        // lRecSize 4056 is InfoText's lEndPos of 4054 plus two. siNumCol 5 repeats the number of
        // column entries by hand.
        EVENTLOG_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName="EVENTLOG", siNumCol=5, lRecSize=4056, lBufSize=4070, pColumn = EVENTLOG_col, siNumIdx=1, siPrimaryIdx=0, pIndex = EVENTLOG_idx };
      }

    }
}
