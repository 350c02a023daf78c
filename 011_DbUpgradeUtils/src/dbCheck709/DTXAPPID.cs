/*
 * Describes the DTXAPPID table: five columns and one unique primary index over two of them, linked
 * into a header by the constructor.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class DTXAPPID
    {
        public List<stHdrOO4Ocol> DTXAPPID_col { get; set; }
        public List<stHdrOO4Oindex> DTXAPPID_idx { get; set; }
        public stHdrOO4Otbl DTXAPPID_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return DTXAPPID_tab;
        }
    
    public DTXAPPID()
{
	// Type-12 ApproveDate takes 8 bytes like the type-2 columns, so every start steps by 10 and
	// lRecSize is 48 + 2 = 50.
	DTXAPPID_col = new List<stHdrOO4Ocol>(){new stHdrOO4Ocol(){siColId=1, szName="Option", siType=2, lPrec=10L, lBegPos=0L, lEndPos=8L, lMaxLen=8L}, new stHdrOO4Ocol(){siColId=2, szName="ConsultantId", siType=2, lPrec=10L, lBegPos=10L, lEndPos=18L, lMaxLen=8L}, new stHdrOO4Ocol(){siColId=3, szName="ConsultantType", siType=2, lPrec=5L, lBegPos=20L, lEndPos=28L, lMaxLen=8L}, new stHdrOO4Ocol(){siColId=4, szName="ApproveDate", siType=12, lPrec=1L, lBegPos=30L, lEndPos=38L, lMaxLen=8L}, new stHdrOO4Ocol(){siColId=5, szName="Approved", siType=2, lPrec=5L, lBegPos=40L, lEndPos=48L, lMaxLen=8L}};
	List<stHdrOO4Oindex> indexList=new List<stHdrOO4Oindex>();
	// The key skips column 2: siColIdxId {1, 3} names Option and ConsultantType by siColId, not by
	// list position, and lKeyLen is 10 + 10 = 20.
	indexList.Add(
		new stHdrOO4Oindex()
		{
			szTableName="DTXAPPID",siIdxId=1,szName="DTXAPPID_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=20L,siColIdxId=new short[]{1, 3}});
	DTXAPPID_idx = indexList;
DTXAPPID_tab = new stHdrOO4Otbl()
{
	szTableName="DTXAPPID",siNumCol=5,lRecSize=50L,lBufSize=74L,pColumn=DTXAPPID_col
	,siNumIdx=1,siPrimaryIdx=0,pIndex=DTXAPPID_idx
}
;
}

    }
}
