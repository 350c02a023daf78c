/*
 * Describes the LOCATION table as data: thirteen column entries, a one-column primary index and a
 * header tying them together, all built in the constructor and returned through GetTableDefn. The
 * header is built last because its pColumn and pIndex take the already-filled lists, and
 * reassigning LOCATION_col or LOCATION_idx afterwards leaves the header pointing at the old ones.
 */
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
   public class LOCATION
   {

  public List<stHdrOO4Ocol> LOCATION_col {get;set;}
  public List<stHdrOO4Oindex> LOCATION_idx {get;set;}
  public stHdrOO4Otbl LOCATION_tab {get;set;}
  
 
  public  stHdrOO4Otbl GetTableDefn()
  { 
    return LOCATION_tab; 
  } 
  
  
  public LOCATION()
  {
LOCATION_col=

new List<stHdrOO4Ocol> {
new stHdrOO4Ocol {
// Each column starts 2 past the previous lEndPos, and lEndPos is lBegPos plus lMaxLen: Description
// runs 9 + 31 = 40, so ChartsTo begins at 42.
siColId=1,
szName= "Location",
siType=96,
lPrec=6,
lBegPos=0,
lEndPos=7,
lMaxLen=7},
new stHdrOO4Ocol {
siColId=2,
szName= "Description",
siType=96,
lPrec=30,
lBegPos=9,
lEndPos=40,
lMaxLen=31},
new stHdrOO4Ocol {
siColId=3,
szName= "ChartsTo",
siType=2,
lPrec=5,
lBegPos=42,
lEndPos=50,
lMaxLen=8},
new stHdrOO4Ocol {
siColId=4,
szName= "DispCode",
siType=96,
lPrec=6,
lBegPos=52,
lEndPos=59,
lMaxLen=7},
new stHdrOO4Ocol {
siColId=5,
szName= "AutoLock",
siType=2,
lPrec=10,
lBegPos=61,
lEndPos=69,
lMaxLen=8},
new stHdrOO4Ocol {
siColId=6,
szName= "Inactive",
siType=2,
lPrec=5,
lBegPos=71,
lEndPos=79,
lMaxLen=8},
new stHdrOO4Ocol {
siColId=7,
szName= "Monday",
siType=2,
lPrec=5,
lBegPos=81,
lEndPos=89,
lMaxLen=8},
new stHdrOO4Ocol {
siColId=8,
szName= "Tuesday",
siType=2,
lPrec=5,
lBegPos=91,
lEndPos=99,
lMaxLen=8},
new stHdrOO4Ocol {
siColId=9,
szName= "Wednesday",
siType=2,
lPrec=5,
lBegPos=101,
lEndPos=109,
lMaxLen=8},
new stHdrOO4Ocol {
siColId=10,
szName= "Thursday",
siType=2,
lPrec=5,
lBegPos=111,
lEndPos=119,
lMaxLen=8},
new stHdrOO4Ocol {
siColId=11,
szName= "Friday",
siType=2,
lPrec=5,
lBegPos=121,
lEndPos=129,
lMaxLen=8},
new stHdrOO4Ocol {
siColId=12,
szName= "Saturday",
siType=2,
lPrec=5,
lBegPos=131,
lEndPos=139,
lMaxLen=8},
new stHdrOO4Ocol {
siColId=13,
szName= "Sunday",
siType=2,
lPrec=5,
lBegPos=141,
lEndPos=149,
lMaxLen=8}
};
LOCATION_idx=
new List<stHdrOO4Oindex> {
new stHdrOO4Oindex {
szTableName="LOCATION",
siIdxId=1,
szName= "LOCATION_PRIMARY",
siPrimary=1,
siUnique=1,
siFldsInKey=1,
lKeyLen=9,
siColIdxId = new short[]{1}
}
};
// lRecSize 151 is the last column's lEndPos 149 plus 2, and the index's lKeyLen 9 is Location's
// lMaxLen 7 plus 2.
LOCATION_tab=

new stHdrOO4Otbl {
szTableName= "LOCATION",
siNumCol=13,
lRecSize=151,
lBufSize=210,
pColumn=LOCATION_col,
siNumIdx=1,
siPrimaryIdx=0,
pIndex=LOCATION_idx
};
  }
 }
}
