/*
 * Builds the three-column WSCHITCH table definition, each column an 8-byte value starting 10 bytes
 * after the previous one. It has a unique primary index on WSchItChair and a non-unique index on
 * WSchItem, and the descriptor assembled last is what GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using static DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol;
using static DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex;
namespace DbUpgradeUtils.dbCheck708
{
public class WSCHITCH
{
public List<stHdrOO4Ocol> WSCHITCH_col { get; set; }
public List<stHdrOO4Oindex> WSCHITCH_idx { get; set; }
public stHdrOO4Otbl WSCHITCH_tab { get; set; }
public stHdrOO4Otbl GetTableDefn()
{
return WSCHITCH_tab;
}

public WSCHITCH()
{
WSCHITCH_col = new List<stHdrOO4Ocol>
{
new stHdrOO4Ocol() {siColId=1, szName="WSchItChair", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
new stHdrOO4Ocol() {siColId=2, szName="WSchItem", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
new stHdrOO4Ocol() {siColId=3, szName="Chair", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8},
};
WSCHITCH_idx =
new List<stHdrOO4Oindex>()
{
new stHdrOO4Oindex()
{
szTableName="WSCHITCH", 		 
siIdxId=1, 		 
szName="WSCHITCH_PRIMARY", 		 
siPrimary=1, 		 
siUnique=1, 		 
siFldsInKey=1, 		 
lKeyLen=10, 		 
siColIdxId=new short[] {1}, 		 
},
new stHdrOO4Oindex()
{
szTableName="WSCHITCH", 		 
siIdxId=2, 		 
szName="WSCHITCH_WSCHITEM", 		 
siPrimary=0, 		 
siUnique=0, 		 
siFldsInKey=1, 		 
lKeyLen=10, 		 
siColIdxId=new short[] {2}, 		 
},
};
// lRecSize 30 is the last lEndPos, 28, plus the two-byte gap. siPrimaryIdx 0 points at the first
// index in the list, WSCHITCH_PRIMARY.
WSCHITCH_tab = new stHdrOO4Otbl() 
	{szTableName="WSCHITCH", siNumCol=3
	, lRecSize=30, lBufSize=42, pColumn=WSCHITCH_col, siNumIdx=2, siPrimaryIdx=0
	, pIndex=WSCHITCH_idx };
}
}
}
