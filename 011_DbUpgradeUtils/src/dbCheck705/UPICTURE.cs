/*
 * Describes the three-column UPICTURE table, whose last column has siType 113 and the widest slot,
 * 45..529. The constructor builds the columns, then two indexes, then the table record that
 * GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck705
{
public class UPICTURE
{
 public List<stHdrOO4Ocol> UPICTURE_col { get; set; }
 public List<stHdrOO4Oindex> UPICTURE_idx { get; set; }
 public stHdrOO4Otbl UPICTURE_tab { get; set; }
 public stHdrOO4Otbl GetTableDefn()
 {
    return UPICTURE_tab;
 }
public UPICTURE()
{
// PICTURE begins at 45, two past FileExt's end of 43, and 45 + 484 reaches 529.
UPICTURE_col = new List<stHdrOO4Ocol>{
 new stHdrOO4Ocol
 {
  siColId= 1
 ,szName= "User"
 ,siType= 2
 ,lPrec= 10
 ,lBegPos= 0
 ,lEndPos= 8
 ,lMaxLen= 8
 },
 new stHdrOO4Ocol
 {
  siColId= 2
 ,szName= "FileExt"
 ,siType= 1
 ,lPrec= 32
 ,lBegPos= 10
 ,lEndPos= 43
 ,lMaxLen= 33
 },
 new stHdrOO4Ocol
 {
  siColId= 3
 ,szName= "PICTURE"
 ,siType= 113
 ,lPrec= 1
 ,lBegPos= 45
 ,lEndPos= 529
 ,lMaxLen= 484
 }
};
// The first entry has no key columns, with siFldsInKey 0 and lKeyLen 0, and it is not marked
// primary.
UPICTURE_idx = new List<stHdrOO4Oindex>{
 new stHdrOO4Oindex
 {
  szTableName = "UPICTURE"
 ,siIdxId = 1
 ,szName = "SYS_IL0000035255C00003$$"
 ,siPrimary = 0
 ,siUnique = 1
 ,siFldsInKey = 0
 ,lKeyLen = 0
 ,siColIdxId = new short[] { } 
 },
 new stHdrOO4Oindex
 {
  szTableName = "UPICTURE"
 ,siIdxId = 2
 ,szName = "UPICTURE_PRIMARY"
 ,siPrimary = 1
 ,siUnique = 1
 ,siFldsInKey = 1
 ,lKeyLen = 10
 ,siColIdxId = new short[] { 1 } 
 }
};
// The primary index is second in the list, so siPrimaryIdx is 1, its zero-based list position.
// lRecSize 531 is 529 plus two.
UPICTURE_tab = new stHdrOO4Otbl
            {
                szTableName = "UPICTURE"
                ,siNumCol = 3
                ,lRecSize = 531
                ,lBufSize = 534
                ,pColumn = UPICTURE_col
                ,siNumIdx = 2
                ,siPrimaryIdx = 1
                ,pIndex = UPICTURE_idx
            };
}
}
}
