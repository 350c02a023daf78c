/*
 * Describes the AUTOLMAP table as fixed data: the constructor fills three column entries, one
 * two-column primary index and a table header pointing at both lists, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709 {
  public class AUTOLMAP {
    public List<stHdrOO4Ocol> AUTOLMAP_col { get; set; } 

    public List<stHdrOO4Oindex> AUTOLMAP_idx { get; set; } 

    public stHdrOO4Otbl AUTOLMAP_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() {
      return AUTOLMAP_tab ;
    }

    public AUTOLMAP() {
      //below NEW AUTOLMAP (Auto Location Mapping)
      AUTOLMAP_col = new List<stHdrOO4Ocol>(){ 
          new stHdrOO4Ocol() {siColId= 1,szName="Id",siType= 2,lPrec= 10,lBegPos= 0,lEndPos= 8,lMaxLen= 8},
          new stHdrOO4Ocol() {siColId= 2,szName="Value",siType= 2,lPrec= 5,lBegPos= 10,lEndPos= 18,lMaxLen= 8},
          new stHdrOO4Ocol() {siColId= 3,szName="DisplayText",siType= 1,lPrec= 255,lBegPos= 20,lEndPos= 276,lMaxLen= 256},
      };
      
      AUTOLMAP_idx = new List<stHdrOO4Oindex>() {
          new stHdrOO4Oindex() {szTableName="AUTOLMAP",siIdxId= 1,szName="AUTOLMAP_PRIMARY",siPrimary= 1,siUnique= 1,siFldsInKey= 2,lKeyLen=20, siColIdxId = new short[]{1,2}},
      };
      // Built last so pColumn and pIndex get the lists above, not null; lRecSize 278 is
      // DisplayText's lEndPos 276 plus 2, and lKeyLen 20 is (8+2)+(8+2) for the two key columns.
      AUTOLMAP_tab = new stHdrOO4Otbl(){szTableName="AUTOLMAP",siNumCol= 3,lRecSize= 278,lBufSize= 286,siNumIdx= 1,siPrimaryIdx= 0,pColumn= AUTOLMAP_col,pIndex= AUTOLMAP_idx};
    }
  }
}
