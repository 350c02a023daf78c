/*
 * Defines the OSVBOUND table: eight columns, all siType 2 and each eight wide, keyed by
 * VitalBounds alone. The constructor builds the columns, then the index, then the table definition
 * holding both, and GetTableDefn returns that definition.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
public class OSVBOUND {
public List<stHdrOO4Ocol> OSVBOUND_col
{
    get;set;
}
public List<stHdrOO4Oindex> OSVBOUND_idx
{
    get;set;
}
public stHdrOO4Otbl OSVBOUND_tab
{
    get;set;
}
public stHdrOO4Otbl GetTableDefn()
{
    return this.OSVBOUND_tab;
}
public OSVBOUND()
{
    // Each column starts two positions after the previous one ends, so VitalType begins at 8 + 2 =
    // 10 and PedVarianceValue ends at 78. Inserting a column shifts every later position.
    OSVBOUND_col = new List<stHdrOO4Ocol>()
    {
        new stHdrOO4Ocol() {siColId=1,szName="VitalBounds",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
        new stHdrOO4Ocol() {siColId=2,szName="VitalType",siType=2,lPrec=5,lBegPos=10,lEndPos=18,lMaxLen=8},
        new stHdrOO4Ocol() {siColId=3,szName="MinValue",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8},
        new stHdrOO4Ocol() {siColId=4,szName="MaxValue",siType=2,lPrec=5,lBegPos=30,lEndPos=38,lMaxLen=8},
        new stHdrOO4Ocol() {siColId=5,szName="VarianceValue",siType=2,lPrec=5,lBegPos=40,lEndPos=48,lMaxLen=8},
        new stHdrOO4Ocol() {siColId=6,szName="PedMinValue",siType=2,lPrec=5,lBegPos=50,lEndPos=58,lMaxLen=8},
        new stHdrOO4Ocol() {siColId=7,szName="PedMaxValue",siType=2,lPrec=5,lBegPos=60,lEndPos=68,lMaxLen=8},
        new stHdrOO4Ocol() {siColId=8,szName="PedVarianceValue",siType=2,lPrec=5,lBegPos=70,lEndPos=78,lMaxLen=8}
    };

    OSVBOUND_idx = new List<stHdrOO4Oindex>()
    {
        new stHdrOO4Oindex () {szTableName = "OSVBOUND",siIdxId = 1,szName = "OSVBOUND_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,
             siColIdxId = new short[]{1,}}
    };

    // lRecSize 80 is 78 plus 2. siPrimaryIdx 0 matches the list position of OSVBOUND_PRIMARY,
    // whose own siIdxId is 1.
    OSVBOUND_tab = new stHdrOO4Otbl()
    {szTableName="OSVBOUND", siNumCol=8, lRecSize=80, lBufSize=122, pColumn=OSVBOUND_col,pIndex=OSVBOUND_idx,siNumIdx=1,siPrimaryIdx=0};
}
}
}
