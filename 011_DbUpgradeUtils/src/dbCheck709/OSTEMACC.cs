/*
 * Describes OSTEMACC, a three-column table whose primary key pairs OSTempl and SLevel. The
 * constructor builds the columns, the index and then the table definition, in that order, and
 * GetTableDefn returns the definition.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
public class OSTEMACC {
public List<stHdrOO4Ocol> OSTEMACC_col
{
    get;set;
}
public List<stHdrOO4Oindex> OSTEMACC_idx
{
    get;set;
}
public stHdrOO4Otbl OSTEMACC_tab
{
    get;set;
}
public stHdrOO4Otbl GetTableDefn()
{
    return this.OSTEMACC_tab;
}
public OSTEMACC()
{
    OSTEMACC_col = new List<stHdrOO4Ocol>()
    {
        new stHdrOO4Ocol() {siColId=1,szName="OSTempl",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
        new stHdrOO4Ocol() {siColId=2,szName="SLevel",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
        new stHdrOO4Ocol() {siColId=3,szName="Access",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8}
    };

    // lKeyLen 20 is 8 + 2 for OSTempl plus 8 + 2 for SLevel, and siFldsInKey 2 must equal the
    // length of siColIdxId.
    OSTEMACC_idx = new List<stHdrOO4Oindex>()
    {
        new stHdrOO4Oindex () {szTableName = "OSTEMACC",siIdxId = 1,szName = "OSTEMACC_PK",siPrimary = 1,siUnique = 1,siFldsInKey = 2,lKeyLen = 20,
             siColIdxId = new short[]{1,2,}}
    };

    OSTEMACC_tab = new stHdrOO4Otbl()
    {szTableName="OSTEMACC", siNumCol=3, lRecSize=30, lBufSize=42, pColumn=OSTEMACC_col,pIndex=OSTEMACC_idx,siNumIdx=1,siPrimaryIdx=0};
}
}
}
