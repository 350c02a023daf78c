/*
 * Describes the layout of the two-column UGROUP table. The constructor fills a column list and an
 * index list, then wraps both in one table record that GetTableDefn returns. Each column starts
 * two bytes after the previous one ends, and the record size is the last end plus two: 40 + 2 =
 * 42.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck705
{
public class UGROUP
{
 public List<stHdrOO4Ocol> UGROUP_col { get; set; }
 public List<stHdrOO4Oindex> UGROUP_idx { get; set; }
 public stHdrOO4Otbl UGROUP_tab { get; set; }
 public stHdrOO4Otbl GetTableDefn()
 {
    return UGROUP_tab;
 }
public UGROUP()
{
UGROUP_col = new List<stHdrOO4Ocol>{
 new stHdrOO4Ocol
 {
  siColId= 1
 ,szName= "UGroup"
 ,siType= 96
 ,lPrec= 6
 ,lBegPos= 0
 ,lEndPos= 7
 ,lMaxLen= 7
 },
 new stHdrOO4Ocol
 {
  siColId= 2
 ,szName= "Description"
 ,siType= 96
 ,lPrec= 30
 ,lBegPos= 9
 ,lEndPos= 40
 ,lMaxLen= 31
 }
};
// lKeyLen 9 is UGroup's lMaxLen of 7 plus two.
UGROUP_idx = new List<stHdrOO4Oindex>{
 new stHdrOO4Oindex
 {
  szTableName = "UGROUP"
 ,siIdxId = 1
 ,szName = "UGROUP_PRIMARY"
 ,siPrimary = 1
 ,siUnique = 1
 ,siFldsInKey = 1
 ,lKeyLen = 9
 ,siColIdxId = new short[] { 1 } 
 }
};
// This record is built after both lists because it reads them; built earlier, pColumn and pIndex
// would get null.
UGROUP_tab = new stHdrOO4Otbl
            {
                szTableName = "UGROUP"
                ,siNumCol = 2
                ,lRecSize = 42
                ,lBufSize = 46
                ,pColumn = UGROUP_col
                ,siNumIdx = 1
                ,siPrimaryIdx = 0
                ,pIndex = UGROUP_idx
            };
}
}
}
