/*
 * Builds the MATERIAL table description: four columns, a primary key on Material and a header
 * holding both lists, created in the constructor and handed out by GetTableDefn.
 */
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
   public class MATERIAL
   {

  public List<stHdrOO4Ocol> MATERIAL_col {get;set;}
  public List<stHdrOO4Oindex> MATERIAL_idx {get;set;}
  public stHdrOO4Otbl MATERIAL_tab {get;set;}
  
 
  public  stHdrOO4Otbl GetTableDefn()
  { 
    return MATERIAL_tab; 
  } 
  
  
  public MATERIAL()
  {
MATERIAL_col=

new List<stHdrOO4Ocol> {
new stHdrOO4Ocol {
// Columns are packed with lEndPos equal to lBegPos plus lMaxLen and a step of 2 to the next start:
// Material runs 0 + 21 = 21, so Category begins at 23.
siColId=1,
szName= "Material",
siType=96,
lPrec=20,
lBegPos=0,
lEndPos=21,
lMaxLen=21},
new stHdrOO4Ocol {
siColId=2,
szName= "Category",
siType=1,
lPrec=15,
lBegPos=23,
lEndPos=39,
lMaxLen=16},
new stHdrOO4Ocol {
siColId=3,
szName= "UnitDesc",
siType=96,
lPrec=10,
lBegPos=41,
lEndPos=52,
lMaxLen=11},
new stHdrOO4Ocol {
siColId=4,
szName= "MatCostPerUnit",
siType=2,
lPrec=0,
lBegPos=54,
lEndPos=62,
lMaxLen=8}
};
MATERIAL_idx=
new List<stHdrOO4Oindex> {
new stHdrOO4Oindex {
szTableName="MATERIAL",
siIdxId=1,
szName= "MATERIAL_PRIMARY",
siPrimary=1,
siUnique=1,
siFldsInKey=1,
lKeyLen=23,
siColIdxId = new short[]{1}
}
};
// lRecSize 64 is MatCostPerUnit's lEndPos 62 plus 2.
MATERIAL_tab=

new stHdrOO4Otbl {
szTableName= "MATERIAL",
siNumCol=4,
lRecSize=64,
lBufSize=74,
pColumn=MATERIAL_col,
siNumIdx=1,
siPrimaryIdx=0,
pIndex=MATERIAL_idx
};
  }
 }
}
