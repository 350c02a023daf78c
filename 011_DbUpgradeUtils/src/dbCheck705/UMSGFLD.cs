/*
 * Gives the layout of the four-column UMSGFLD table: a unique key on UMsgFld and a non-unique
 * index on User. The constructor assembles the lists and the table record, and GetTableDefn
 * returns the record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck705
{
public class UMSGFLD
{
 public List<stHdrOO4Ocol> UMSGFLD_col { get; set; }
 public List<stHdrOO4Oindex> UMSGFLD_idx { get; set; }
 public stHdrOO4Otbl UMSGFLD_tab { get; set; }
 public stHdrOO4Otbl GetTableDefn()
 {
    return UMSGFLD_tab;
 }
public UMSGFLD()
{
// FolderType starts at 53, two past Folder's end of 51, and ends at 53 + 8 = 61.
UMSGFLD_col = new List<stHdrOO4Ocol>{
 new stHdrOO4Ocol
 {
  siColId= 1
 ,szName= "UMsgFld"
 ,siType= 2
 ,lPrec= 10
 ,lBegPos= 0
 ,lEndPos= 8
 ,lMaxLen= 8
 },
 new stHdrOO4Ocol
 {
  siColId= 2
 ,szName= "User"
 ,siType= 2
 ,lPrec= 10
 ,lBegPos= 10
 ,lEndPos= 18
 ,lMaxLen= 8
 },
 new stHdrOO4Ocol
 {
  siColId= 3
 ,szName= "Folder"
 ,siType= 1
 ,lPrec= 30
 ,lBegPos= 20
 ,lEndPos= 51
 ,lMaxLen= 31
 },
 new stHdrOO4Ocol
 {
  siColId= 4
 ,szName= "FolderType"
 ,siType= 2
 ,lPrec= 5
 ,lBegPos= 53
 ,lEndPos= 61
 ,lMaxLen= 8
 }
};
// siColIdxId values are siColId numbers, not list positions: { 2 } names User. User's width of 8
// plus two gives lKeyLen 10.
UMSGFLD_idx = new List<stHdrOO4Oindex>{
 new stHdrOO4Oindex
 {
  szTableName = "UMSGFLD"
 ,siIdxId = 1
 ,szName = "UMSGFLD_PRIMARY"
 ,siPrimary = 1
 ,siUnique = 1
 ,siFldsInKey = 1
 ,lKeyLen = 10
 ,siColIdxId = new short[] { 1 } 
 },
 new stHdrOO4Oindex
 {
  szTableName = "UMSGFLD"
 ,siIdxId = 2
 ,szName = "UMSGFLD_USER"
 ,siPrimary = 0
 ,siUnique = 0
 ,siFldsInKey = 1
 ,lKeyLen = 10
 ,siColIdxId = new short[] { 2 } 
 }
};
// lRecSize 63 is 61 plus two. This record must follow both lists, or pColumn and pIndex would
// receive null.
UMSGFLD_tab = new stHdrOO4Otbl
            {
                szTableName = "UMSGFLD"
                ,siNumCol = 4
                ,lRecSize = 63
                ,lBufSize = 74
                ,pColumn = UMSGFLD_col
                ,siNumIdx = 2
                ,siPrimaryIdx = 0
                ,pIndex = UMSGFLD_idx
            };
}
}
}
