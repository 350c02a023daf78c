/*
 * Holds the ORTHOSET table layout: two columns and a one-column primary index, built in the
 * constructor and returned through GetTableDefn. Each span follows lMaxLen = lEndPos - lBegPos, so
 * Description gives 40 - 9 = 31.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
public class ORTHOSET {
public List<stHdrOO4Ocol> ORTHOSET_col
{
    get;set;
}
public List<stHdrOO4Oindex> ORTHOSET_idx
{
    get;set;
}
public stHdrOO4Otbl ORTHOSET_tab
{
    get;set;
}
public stHdrOO4Otbl GetTableDefn()
{
    return this.ORTHOSET_tab;
}
public ORTHOSET()
{
    ORTHOSET_col = new List<stHdrOO4Ocol>()
    {
        new stHdrOO4Ocol() {siColId=1,szName="Code",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7},
        new stHdrOO4Ocol() {siColId=2,szName="Description",siType=96,lPrec=30,lBegPos=9,lEndPos=40,lMaxLen=31}
    };

    ORTHOSET_idx = new List<stHdrOO4Oindex>()
    {
        new stHdrOO4Oindex () {szTableName = "ORTHOSET",siIdxId = 1,szName = "ORTHOSET_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 9,
             siColIdxId = new short[]{1,}}
    };

    // siNumCol 2 and lRecSize 42 (the last lEndPos 40 plus 2) are literals, so they must be
    // changed whenever the column list changes.
    ORTHOSET_tab = new stHdrOO4Otbl()
    {szTableName="ORTHOSET", siNumCol=2, lRecSize=42, lBufSize=46, pColumn=ORTHOSET_col,pIndex=ORTHOSET_idx,siNumIdx=1,siPrimaryIdx=0};
}
}
}
