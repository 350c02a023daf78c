/*
 * Describes the OFFICE table's layout as plain data: the constructor fills four columns and one
 * primary index, then wraps both lists in a table definition that GetTableDefn returns. Each
 * column begins two positions after the previous lEndPos, and lRecSize 62 is the last lEndPos (60)
 * plus 2.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
public class OFFICE {
public List<stHdrOO4Ocol> OFFICE_col
{
    get;set;
}
public List<stHdrOO4Oindex> OFFICE_idx
{
    get;set;
}
public stHdrOO4Otbl OFFICE_tab
{
    get;set;
}
public stHdrOO4Otbl GetTableDefn()
{
    return this.OFFICE_tab;
}
public OFFICE()
{
    OFFICE_col = new List<stHdrOO4Ocol>()
    {
        new stHdrOO4Ocol() {siColId=1,szName="Office",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7},
        new stHdrOO4Ocol() {siColId=2,szName="Description",siType=96,lPrec=30,lBegPos=9,lEndPos=40,lMaxLen=31},
        new stHdrOO4Ocol() {siColId=3,szName="Inactive",siType=2,lPrec=5,lBegPos=42,lEndPos=50,lMaxLen=8},
        new stHdrOO4Ocol() {siColId=4,szName="Color",siType=2,lPrec=10,lBegPos=52,lEndPos=60,lMaxLen=8}
    };

    // lKeyLen 9 is Office's lMaxLen 7 plus 2, and siColIdxId lists siColId values, not list
    // positions.
    OFFICE_idx = new List<stHdrOO4Oindex>()
    {
        new stHdrOO4Oindex () {szTableName = "OFFICE",siIdxId = 1,szName = "OFFICE_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 9,
             siColIdxId = new short[]{1,}}
    };

    OFFICE_tab = new stHdrOO4Otbl()
    {szTableName="OFFICE", siNumCol=4, lRecSize=62, lBufSize=74, pColumn=OFFICE_col,pIndex=OFFICE_idx,siNumIdx=1,siPrimaryIdx=0};
}
}
}
