/*
 * Holds the LOG table's layout as in-memory records: fifteen columns, three indexes and a header,
 * created in the constructor and returned by GetTableDefn. Only LOG_PRIMARY is flagged primary and
 * unique, while the other two are non-unique keys over several columns. siColIdxId lists siColId
 * values in key order, so LOG_TERMINALACTION keys Terminal, then Action, then LoginHistory.
 */
using System;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
   public class LOG
   {

  public List<stHdrOO4Ocol> LOG_col {get;set;}
  public List<stHdrOO4Oindex> LOG_idx {get;set;}
  public stHdrOO4Otbl LOG_tab {get;set;}
  
 
  public  stHdrOO4Otbl GetTableDefn()
  { 
    return LOG_tab; 
  } 
  
  
  public LOG()
  {
LOG_col=

new List<stHdrOO4Ocol> {
new stHdrOO4Ocol {
// Offsets follow one pattern: lEndPos is lBegPos plus lMaxLen and the next column begins 2 later,
// as with Terminal, 59 + 129 = 188, followed by AudSID at 190.
siColId=1,
szName= "LoginHistory",
siType=2,
lPrec=10,
lBegPos=0,
lEndPos=8,
lMaxLen=8},
new stHdrOO4Ocol {
siColId=2,
szName= "Logon",
siType=96,
lPrec=16,
lBegPos=10,
lEndPos=27,
lMaxLen=17},
new stHdrOO4Ocol {
siColId=3,
szName= "Action",
siType=2,
lPrec=5,
lBegPos=29,
lEndPos=37,
lMaxLen=8},
new stHdrOO4Ocol {
siColId=4,
szName= "Date",
siType=12,
lPrec=1,
lBegPos=39,
lEndPos=47,
lMaxLen=8},
new stHdrOO4Ocol {
siColId=5,
szName= "Time",
siType=2,
lPrec=10,
lBegPos=49,
lEndPos=57,
lMaxLen=8},
new stHdrOO4Ocol {
siColId=6,
szName= "Terminal",
siType=1,
lPrec=128,
lBegPos=59,
lEndPos=188,
lMaxLen=129},
new stHdrOO4Ocol {
siColId=7,
szName= "AudSID",
siType=2,
lPrec=0,
lBegPos=190,
lEndPos=198,
lMaxLen=8},
new stHdrOO4Ocol {
siColId=8,
szName= "User",
siType=2,
lPrec=10,
lBegPos=200,
lEndPos=208,
lMaxLen=8},
new stHdrOO4Ocol {
siColId=9,
szName= "StationId",
siType=2,
lPrec=10,
lBegPos=210,
lEndPos=218,
lMaxLen=8},
new stHdrOO4Ocol {
siColId=10,
szName= "Application",
siType=2,
lPrec=5,
lBegPos=220,
lEndPos=228,
lMaxLen=8},
new stHdrOO4Ocol {
siColId=11,
szName= "IsPINAttempt",
siType=2,
lPrec=5,
lBegPos=230,
lEndPos=238,
lMaxLen=8},
new stHdrOO4Ocol {
siColId=12,
szName= "AuditUser",
siType=2,
lPrec=10,
lBegPos=240,
lEndPos=248,
lMaxLen=8},
new stHdrOO4Ocol {
siColId=13,
szName= "AuditStationId",
siType=2,
lPrec=10,
lBegPos=250,
lEndPos=258,
lMaxLen=8},
new stHdrOO4Ocol {
siColId=14,
szName= "ServerHost",
siType=1,
lPrec=255,
lBegPos=260,
lEndPos=516,
lMaxLen=256},
new stHdrOO4Ocol {
siColId=15,
szName= "InstanceID",
siType=2,
lPrec=5,
lBegPos=518,
lEndPos=526,
lMaxLen=8}
};
LOG_idx=
new List<stHdrOO4Oindex> {
new stHdrOO4Oindex {
// lKeyLen sums lMaxLen plus 2 for each key column: LOG_TERMINALACTION is 131 + 10 + 10 = 151 and
// LOG_USERACTION is 10 + 10 = 20.
szTableName="LOG",
siIdxId=1,
szName= "LOG_PRIMARY",
siPrimary=1,
siUnique=1,
siFldsInKey=1,
lKeyLen=10,
siColIdxId = new short[]{1}
},
new stHdrOO4Oindex {
szTableName="LOG",
siIdxId=2,
szName= "LOG_TERMINALACTION",
siPrimary=0,
siUnique=0,
siFldsInKey=3,
lKeyLen=151,
siColIdxId = new short[]{6,3,1}
},
new stHdrOO4Oindex {
szTableName="LOG",
siIdxId=3,
szName= "LOG_USERACTION",
siPrimary=0,
siUnique=0,
siFldsInKey=2,
lKeyLen=20,
siColIdxId = new short[]{12,3}
}
};
// siNumCol and siNumIdx match the list sizes, 15 and 3, and lRecSize 528 is InstanceID's lEndPos
// 526 plus 2.
LOG_tab=

new stHdrOO4Otbl {
szTableName= "LOG",
siNumCol=15,
lRecSize=528,
lBufSize=586,
pColumn=LOG_col,
siNumIdx=3,
siPrimaryIdx=0,
pIndex=LOG_idx
};
  }
 }
}
