/*
 * Defines the LOINC table's six columns, its single-column primary index and the header linking
 * them. The constructor builds both lists before the header, so pColumn and pIndex receive filled
 * lists rather than null.
 */
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
   public class LOINC
   {

  public List<stHdrOO4Ocol> LOINC_col {get;set;}
  public List<stHdrOO4Oindex> LOINC_idx {get;set;}
  public stHdrOO4Otbl LOINC_tab {get;set;}
  
 
  public  stHdrOO4Otbl GetTableDefn()
  { 
    return LOINC_tab; 
  } 
  
  
  public LOINC()
  {
LOINC_col=

new List<stHdrOO4Ocol> {
new stHdrOO4Ocol {
// For the text columns lPrec is one less than lMaxLen, as with LOINC's 7 and 8, and lEndPos is
// lBegPos plus lMaxLen.
siColId=1,
szName= "LOINC",
siType=96,
lPrec=7,
lBegPos=0,
lEndPos=8,
lMaxLen=8},
new stHdrOO4Ocol {
siColId=2,
szName= "Class",
siType=1,
lPrec=20,
lBegPos=10,
lEndPos=31,
lMaxLen=21},
new stHdrOO4Ocol {
siColId=3,
szName= "LastChangedDate",
siType=12,
lPrec=1,
lBegPos=33,
lEndPos=41,
lMaxLen=8},
new stHdrOO4Ocol {
siColId=4,
szName= "Status",
siType=1,
lPrec=11,
lBegPos=43,
lEndPos=55,
lMaxLen=12},
new stHdrOO4Ocol {
siColId=5,
szName= "ShortName",
siType=1,
lPrec=40,
lBegPos=57,
lEndPos=98,
lMaxLen=41},
new stHdrOO4Ocol {
siColId=6,
szName= "LongCommonName",
siType=1,
lPrec=255,
lBegPos=100,
lEndPos=356,
lMaxLen=256}
};
LOINC_idx=
new List<stHdrOO4Oindex> {
new stHdrOO4Oindex {
szTableName="LOINC",
siIdxId=1,
szName= "LOINC_PRIMARY",
siPrimary=1,
siUnique=1,
siFldsInKey=1,
lKeyLen=10,
siColIdxId = new short[]{1}
}
};
// lRecSize 358 is LongCommonName's lEndPos 356 plus 2, and lKeyLen 10 is LOINC's lMaxLen 8 plus 2.
LOINC_tab=

new stHdrOO4Otbl {
szTableName= "LOINC",
siNumCol=6,
lRecSize=358,
lBufSize=370,
pColumn=LOINC_col,
siNumIdx=1,
siPrimaryIdx=0,
pIndex=LOINC_idx
};
  }
 }
}
