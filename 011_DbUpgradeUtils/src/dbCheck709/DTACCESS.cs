/*
 * Describes the DTACCESS table: five type-2 columns, a primary index marked unique over the first
 * four, and a header linking both lists, all set up in the constructor.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class DTACCESS
    {
        public List<stHdrOO4Ocol> DTACCESS_col { get; set; }
        public List<stHdrOO4Oindex> DTACCESS_idx { get; set; }
        public stHdrOO4Otbl DTACCESS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return DTACCESS_tab;
        }
    
    public DTACCESS()
{
	// Each type-2 column here is 8 bytes wide whatever its lPrec (5 or 10), so starts step by 10:
	// 0, 10, 20, 30, 40, and lRecSize is 48 + 2 = 50.
	DTACCESS_col = new List<stHdrOO4Ocol>(){new stHdrOO4Ocol(){siColId=1, szName="DTType", siType=2, lPrec=5L, lBegPos=0L, lEndPos=8L, lMaxLen=8L}, new stHdrOO4Ocol(){siColId=2, szName="DocTempl", siType=2, lPrec=10L, lBegPos=10L, lEndPos=18L, lMaxLen=8L}, new stHdrOO4Ocol(){siColId=3, szName="SLevel", siType=2, lPrec=10L, lBegPos=20L, lEndPos=28L, lMaxLen=8L}, new stHdrOO4Ocol(){siColId=4, szName="UserId", siType=2, lPrec=10L, lBegPos=30L, lEndPos=38L, lMaxLen=8L}, new stHdrOO4Ocol(){siColId=5, szName="Access", siType=2, lPrec=5L, lBegPos=40L, lEndPos=48L, lMaxLen=8L}};
	List<stHdrOO4Oindex> indexList=new List<stHdrOO4Oindex>();
	// Four key columns at 8 + 2 bytes each give lKeyLen 40; Access stays outside the key.
	indexList.Add(
		new stHdrOO4Oindex()
		{
			szTableName="DTACCESS",siIdxId=1,szName="DTACCESS_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=4,lKeyLen=40L,siColIdxId=new short[]{1, 2, 3, 4}});
	DTACCESS_idx = indexList;
DTACCESS_tab = new stHdrOO4Otbl()
{
	szTableName="DTACCESS",siNumCol=5,lRecSize=50L,lBufSize=74L,pColumn=DTACCESS_col
	,siNumIdx=1,siPrimaryIdx=0,pIndex=DTACCESS_idx
}
;
}

    }
}
