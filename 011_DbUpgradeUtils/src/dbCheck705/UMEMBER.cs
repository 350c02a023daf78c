/*
 * Lays out the UMEMBER table: a UGroup column and a User column, with one primary index over both.
 * The constructor fills both lists before building the table record that points at them, and
 * GetTableDefn returns that record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck705
{
public class UMEMBER
{
 public List<stHdrOO4Ocol> UMEMBER_col { get; set; }
 public List<stHdrOO4Oindex> UMEMBER_idx { get; set; }
 public stHdrOO4Otbl UMEMBER_tab { get; set; }
 public stHdrOO4Otbl GetTableDefn()
 {
    return UMEMBER_tab;
 }
public UMEMBER()
{
UMEMBER_col = new List<stHdrOO4Ocol>{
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
 ,szName= "User"
 ,siType= 2
 ,lPrec= 10
 ,lBegPos= 9
 ,lEndPos= 17
 ,lMaxLen= 8
 }
};
// A two-column key adds each column's lMaxLen plus two: (7 + 2) + (8 + 2) = 19. The key therefore
// spans the whole 19-byte record.
UMEMBER_idx = new List<stHdrOO4Oindex>{
 new stHdrOO4Oindex
 {
  szTableName = "UMEMBER"
 ,siIdxId = 1
 ,szName = "UMEMBER_PRIMARY"
 ,siPrimary = 1
 ,siUnique = 1
 ,siFldsInKey = 2
 ,lKeyLen = 19
 ,siColIdxId = new short[] { 1, 2 } 
 }
};
UMEMBER_tab = new stHdrOO4Otbl
            {
                szTableName = "UMEMBER"
                ,siNumCol = 2
                ,lRecSize = 19
                ,lBufSize = 26
                ,pColumn = UMEMBER_col
                ,siNumIdx = 1
                ,siPrimaryIdx = 0
                ,pIndex = UMEMBER_idx
            };
}
}
}
