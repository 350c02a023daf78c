/*
 * Describes the DSETTING table, three columns keyed on the User and Key pair, as column and index
 * lists joined into a header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class DSETTING
    {
        public List<stHdrOO4Ocol> DSETTING_col { get; set; }
        public List<stHdrOO4Oindex> DSETTING_idx { get; set; }
        public stHdrOO4Otbl DSETTING_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return DSETTING_tab;
        }
    
    public DSETTING()
{
	DSETTING_col = new List<stHdrOO4Ocol>(){new stHdrOO4Ocol(){siColId=1, szName="User", siType=2, lPrec=10L, lBegPos=0L, lEndPos=8L, lMaxLen=8L}, new stHdrOO4Ocol(){siColId=2, szName="Key", siType=1, lPrec=255L, lBegPos=10L, lEndPos=266L, lMaxLen=256L}, new stHdrOO4Ocol(){siColId=3, szName="Value", siType=1, lPrec=4000L, lBegPos=268L, lEndPos=4269L, lMaxLen=4001L}};
	List<stHdrOO4Oindex> indexList=new List<stHdrOO4Oindex>();
	// A two-column key sums each column's lMaxLen plus 2: (8 + 2) + (256 + 2) = 268; Value is not
	// part of the key.
	indexList.Add(
		new stHdrOO4Oindex()
		{
			szTableName="DSETTING",siIdxId=1,szName="DSETTING_PK",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=268L,siColIdxId=new short[]{1, 2}});
	DSETTING_idx = indexList;
// lRecSize 4271 is Value's end 4269 plus 2.
DSETTING_tab = new stHdrOO4Otbl()
{
	szTableName="DSETTING",siNumCol=3,lRecSize=4271L,lBufSize=4274L,pColumn=DSETTING_col
	,siNumIdx=1,siPrimaryIdx=0,pIndex=DSETTING_idx
}
;
}

    }
}
