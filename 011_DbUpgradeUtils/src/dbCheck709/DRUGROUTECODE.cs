/*
 * Describes the DRUGROUTECODE table as five text columns of equal width and one primary index,
 * which the constructor joins into a table header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class DRUGROUTECODE
    {
        public List<stHdrOO4Ocol> DRUGROUTECODE_col { get; set; }
        public List<stHdrOO4Oindex> DRUGROUTECODE_idx { get; set; }
        public stHdrOO4Otbl DRUGROUTECODE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return DRUGROUTECODE_tab;
        }
    
    public DRUGROUTECODE()
{
	// Every column has lPrec 250 and lMaxLen 251, so starts advance by 253: 0, 253, 506, 759,
	// 1012; lRecSize 1265 is the last end 1263 plus 2.
	DRUGROUTECODE_col = new List<stHdrOO4Ocol>(){new stHdrOO4Ocol(){siColId=1, szName="RxNorm", siType=1, lPrec=250L, lBegPos=0L, lEndPos=251L, lMaxLen=251L}, new stHdrOO4Ocol(){siColId=2, szName="Code", siType=1, lPrec=250L, lBegPos=253L, lEndPos=504L, lMaxLen=251L}, new stHdrOO4Ocol(){siColId=3, szName="DisplayName", siType=1, lPrec=250L, lBegPos=506L, lEndPos=757L, lMaxLen=251L}, new stHdrOO4Ocol(){siColId=4, szName="SystemCode", siType=1, lPrec=250L, lBegPos=759L, lEndPos=1010L, lMaxLen=251L}, new stHdrOO4Ocol(){siColId=5, szName="CodeSystemName", siType=1, lPrec=250L, lBegPos=1012L, lEndPos=1263L, lMaxLen=251L}};
	List<stHdrOO4Oindex> indexList=new List<stHdrOO4Oindex>();
	indexList.Add(
		new stHdrOO4Oindex()
		{
			szTableName="DRUGROUTECODE",siIdxId=1,szName="DRUGROUTECODE_PK_CT",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=253L,siColIdxId=new short[]{1}});
	DRUGROUTECODE_idx = indexList;
// siPrimaryIdx 0 is the position of the only index, whose lKeyLen 253 is RxNorm's 251 plus 2.
DRUGROUTECODE_tab = new stHdrOO4Otbl()
{
	szTableName="DRUGROUTECODE",siNumCol=5,lRecSize=1265L,lBufSize=1278L,pColumn=DRUGROUTECODE_col
	,siNumIdx=1,siPrimaryIdx=0,pIndex=DRUGROUTECODE_idx
}
;
}

    }
}
