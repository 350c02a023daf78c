/*
 * Lays out the MAPTXPLAN table: four columns and a primary key over the first three, assembled in
 * the constructor and exposed through GetTableDefn as a header that shares the column and index
 * lists.
 */
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
   public class MAPTXPLAN
   {

  public List<stHdrOO4Ocol> MAPTXPLAN_col {get;set;}
  public List<stHdrOO4Oindex> MAPTXPLAN_idx {get;set;}
  public stHdrOO4Otbl MAPTXPLAN_tab {get;set;}
  
 
  public  stHdrOO4Otbl GetTableDefn()
  { 
    return MAPTXPLAN_tab; 
  } 
  
  
  public MAPTXPLAN()
  {
MAPTXPLAN_col=

new List<stHdrOO4Ocol> {
new stHdrOO4Ocol {
siColId=1,
szName= "TableName",
siType=1,
lPrec=16,
lBegPos=0,
lEndPos=17,
lMaxLen=17},
new stHdrOO4Ocol {
siColId=2,
szName= "Session",
siType=2,
lPrec=0,
lBegPos=19,
lEndPos=27,
lMaxLen=8},
new stHdrOO4Ocol {
siColId=3,
szName= "Old",
siType=2,
lPrec=10,
lBegPos=29,
lEndPos=37,
lMaxLen=8},
new stHdrOO4Ocol {
siColId=4,
szName= "New",
siType=2,
lPrec=10,
lBegPos=39,
lEndPos=47,
lMaxLen=8}
};
// siColIdxId holds siColId values in key order, and lKeyLen 39 adds lMaxLen plus 2 for each: 19 +
// 10 + 10.
MAPTXPLAN_idx=
new List<stHdrOO4Oindex> {
new stHdrOO4Oindex {
szTableName="MAPTXPLAN",
siIdxId=1,
szName= "MAPTXPLAN_PRIMARY",
siPrimary=1,
siUnique=1,
siFldsInKey=3,
lKeyLen=39,
siColIdxId = new short[]{1,2,3}
}
};
// lRecSize 49 is New's lEndPos 47 plus 2.
MAPTXPLAN_tab=

new stHdrOO4Otbl {
szTableName= "MAPTXPLAN",
siNumCol=4,
lRecSize=49,
lBufSize=66,
pColumn=MAPTXPLAN_col,
siNumIdx=1,
siPrimaryIdx=0,
pIndex=MAPTXPLAN_idx
};
  }
 }
}
