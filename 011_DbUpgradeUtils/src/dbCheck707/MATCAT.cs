/*
 * Describes the MATCAT table, whose single Category column is also its whole primary key, and
 * returns the assembled header from GetTableDefn.
 */
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
   public class MATCAT
   {

  public List<stHdrOO4Ocol> MATCAT_col {get;set;}
  public List<stHdrOO4Oindex> MATCAT_idx {get;set;}
  public stHdrOO4Otbl MATCAT_tab {get;set;}
  
 
  public  stHdrOO4Otbl GetTableDefn()
  { 
    return MATCAT_tab; 
  } 
  
  
  public MATCAT()
  {
MATCAT_col=

new List<stHdrOO4Ocol> {
new stHdrOO4Ocol {
siColId=1,
szName= "Category",
siType=1,
lPrec=15,
lBegPos=0,
lEndPos=16,
lMaxLen=16}
};
// lKeyLen and lRecSize are both 18, Category's lMaxLen 16 plus 2, since the one column fills the
// record.
MATCAT_idx=
new List<stHdrOO4Oindex> {
new stHdrOO4Oindex {
szTableName="MATCAT",
siIdxId=1,
szName= "MATCAT_PRIMARY",
siPrimary=1,
siUnique=1,
siFldsInKey=1,
lKeyLen=18,
siColIdxId = new short[]{1}
}
};
MATCAT_tab=

new stHdrOO4Otbl {
szTableName= "MATCAT",
siNumCol=1,
lRecSize=18,
lBufSize=18,
pColumn=MATCAT_col,
siNumIdx=1,
siPrimaryIdx=0,
pIndex=MATCAT_idx
};
  }
 }
}
