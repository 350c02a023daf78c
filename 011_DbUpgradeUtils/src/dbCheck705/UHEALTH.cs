/*
 * Defines the nine-column UHEALTH table as data: its columns, its two indexes, and a table record
 * that the constructor builds from them and GetTableDefn returns. The columns match UHEALHIS
 * without that table's leading UHealHis column, so every offset here sits ten bytes lower; User,
 * for example, is at 10 here and at 20 there.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck705
{
public class UHEALTH
{
 public List<stHdrOO4Ocol> UHEALTH_col { get; set; }
 public List<stHdrOO4Oindex> UHEALTH_idx { get; set; }
 public stHdrOO4Otbl UHEALTH_tab { get; set; }
 public stHdrOO4Otbl GetTableDefn()
 {
    return UHEALTH_tab;
 }
public UHEALTH()
{
// Each lBegPos is the previous lEndPos plus two, and each lEndPos is lBegPos plus lMaxLen. For
// Category, 27 + 2 = 29 and 29 + 31 = 60.
UHEALTH_col = new List<stHdrOO4Ocol>{
 new stHdrOO4Ocol
 {
  siColId= 1
 ,szName= "UHealth"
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
 ,szName= "Health"
 ,siType= 96
 ,lPrec= 6
 ,lBegPos= 20
 ,lEndPos= 27
 ,lMaxLen= 7
 },
 new stHdrOO4Ocol
 {
  siColId= 4
 ,szName= "Category"
 ,siType= 1
 ,lPrec= 30
 ,lBegPos= 29
 ,lEndPos= 60
 ,lMaxLen= 31
 },
 new stHdrOO4Ocol
 {
  siColId= 5
 ,szName= "Date"
 ,siType= 12
 ,lPrec= 1
 ,lBegPos= 62
 ,lEndPos= 70
 ,lMaxLen= 8
 },
 new stHdrOO4Ocol
 {
  siColId= 6
 ,szName= "ExpiryDate"
 ,siType= 12
 ,lPrec= 1
 ,lBegPos= 72
 ,lEndPos= 80
 ,lMaxLen= 8
 },
 new stHdrOO4Ocol
 {
  siColId= 7
 ,szName= "Deleted"
 ,siType= 2
 ,lPrec= 5
 ,lBegPos= 82
 ,lEndPos= 90
 ,lMaxLen= 8
 },
 new stHdrOO4Ocol
 {
  siColId= 8
 ,szName= "Audit"
 ,siType= 2
 ,lPrec= 10
 ,lBegPos= 92
 ,lEndPos= 100
 ,lMaxLen= 8
 },
 new stHdrOO4Ocol
 {
  siColId= 9
 ,szName= "Note"
 ,siType= 1
 ,lPrec= 1000
 ,lBegPos= 102
 ,lEndPos= 1103
 ,lMaxLen= 1001
 }
};
// The index on User has siUnique 0, so many rows may share one User. Both keys are 8 + 2 = 10
// bytes.
UHEALTH_idx = new List<stHdrOO4Oindex>{
 new stHdrOO4Oindex
 {
  szTableName = "UHEALTH"
 ,siIdxId = 1
 ,szName = "UHEALTH_PRIMARY"
 ,siPrimary = 1
 ,siUnique = 1
 ,siFldsInKey = 1
 ,lKeyLen = 10
 ,siColIdxId = new short[] { 1 } 
 },
 new stHdrOO4Oindex
 {
  szTableName = "UHEALTH"
 ,siIdxId = 2
 ,szName = "UHEALTH_USER"
 ,siPrimary = 0
 ,siUnique = 0
 ,siFldsInKey = 1
 ,lKeyLen = 10
 ,siColIdxId = new short[] { 2 } 
 }
};
// lRecSize 1105 is Note's end of 1103 plus two. siNumCol 9 and siNumIdx 2 must track the list
// lengths above.
UHEALTH_tab = new stHdrOO4Otbl
            {
                szTableName = "UHEALTH"
                ,siNumCol = 9
                ,lRecSize = 1105
                ,lBufSize = 1142
                ,pColumn = UHEALTH_col
                ,siNumIdx = 2
                ,siPrimaryIdx = 0
                ,pIndex = UHEALTH_idx
            };
}
}
}
