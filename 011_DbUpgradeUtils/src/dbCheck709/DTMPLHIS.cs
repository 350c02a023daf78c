/*
 * Describes the DTMPLHIS table: fifteen columns, a unique primary index and a non-unique DocTempl
 * index, combined into a header that the constructor builds once and GetTableDefn returns.
 */
using System.Collections.Generic;
using System;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class DTMPLHIS
    {
        public List<stHdrOO4Ocol> DTMPLHIS_col { get; set; }
        public List<stHdrOO4Oindex> DTMPLHIS_idx { get; set; }
        public stHdrOO4Otbl DTMPLHIS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return DTMPLHIS_tab;
        }
    
    public DTMPLHIS()
{
	// Most columns are 8 bytes wide with a 2-byte gap, so starts step by 10; Name takes 51 bytes
	// (lPrec 50 + 1), and the type-113 TEMPLATE column takes 484 bytes, from 163 to 647, so
	// AddToContact starts at 649. Inserting or widening a column means shifting every later
	// lBegPos and lEndPos and lRecSize.
	DTMPLHIS_col = new List<stHdrOO4Ocol>(){new stHdrOO4Ocol(){siColId=1, szName="DTmplHis", siType=2, lPrec=10L, lBegPos=0L, lEndPos=8L, lMaxLen=8L}, new stHdrOO4Ocol(){siColId=2, szName="HistoryType", siType=2, lPrec=5L, lBegPos=10L, lEndPos=18L, lMaxLen=8L}, new stHdrOO4Ocol(){siColId=3, szName="DocTempl", siType=2, lPrec=10L, lBegPos=20L, lEndPos=28L, lMaxLen=8L}, new stHdrOO4Ocol(){siColId=4, szName="Name", siType=96, lPrec=50L, lBegPos=30L, lEndPos=81L, lMaxLen=51L}, new stHdrOO4Ocol(){siColId=5, szName="ReportId", siType=2, lPrec=10L, lBegPos=83L, lEndPos=91L, lMaxLen=8L}, new stHdrOO4Ocol(){siColId=6, szName="CustomId", siType=2, lPrec=10L, lBegPos=93L, lEndPos=101L, lMaxLen=8L}, new stHdrOO4Ocol(){siColId=7, szName="User", siType=2, lPrec=10L, lBegPos=103L, lEndPos=111L, lMaxLen=8L}, new stHdrOO4Ocol(){siColId=8, szName="Date", siType=12, lPrec=1L, lBegPos=113L, lEndPos=121L, lMaxLen=8L}, new stHdrOO4Ocol(){siColId=9, szName="StationId", siType=2, lPrec=10L, lBegPos=123L, lEndPos=131L, lMaxLen=8L}, new stHdrOO4Ocol(){siColId=10, szName="Type", siType=2, lPrec=5L, lBegPos=133L, lEndPos=141L, lMaxLen=8L}, new stHdrOO4Ocol(){siColId=11, szName="ReqAudit", siType=2, lPrec=5L, lBegPos=143L, lEndPos=151L, lMaxLen=8L}, new stHdrOO4Ocol(){siColId=12, szName="Deleted", siType=2, lPrec=5L, lBegPos=153L, lEndPos=161L, lMaxLen=8L}, new stHdrOO4Ocol(){siColId=13, szName="TEMPLATE", siType=113, lPrec=1L, lBegPos=163L, lEndPos=647L, lMaxLen=484L}, new stHdrOO4Ocol(){siColId=14, szName="AddToContact", siType=2, lPrec=5L, lBegPos=649L, lEndPos=657L, lMaxLen=8L}, new stHdrOO4Ocol(){siColId=15, szName="AtTab", siType=2, lPrec=10L, lBegPos=659L, lEndPos=667L, lMaxLen=8L}};
	List<stHdrOO4Oindex> indexList=new List<stHdrOO4Oindex>();
	// Added first, so its siIdxId is 1; lKeyLen 10 is DocTempl's 8 bytes plus 2.
	indexList.Add(
		new stHdrOO4Oindex()
		{
			szTableName="DTMPLHIS",siIdxId=1,szName="DTMPLHIS_DOCTEMPL",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10L,siColIdxId=new short[]{3}});
	indexList.Add(
		new stHdrOO4Oindex()
		{
			szTableName="DTMPLHIS",siIdxId=2,szName="DTMPLHIS_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10L,siColIdxId=new short[]{1}});
	DTMPLHIS_idx = indexList;
// siPrimaryIdx 1 is the zero-based list position of DTMPLHIS_PRIMARY and must stay in step with
// the order of the Add calls above; lRecSize 669 is AtTab's end 667 plus 2.
DTMPLHIS_tab = new stHdrOO4Otbl()
{
	szTableName="DTMPLHIS",siNumCol=15,lRecSize=669L,lBufSize=746L,pColumn=DTMPLHIS_col
	,siNumIdx=2,siPrimaryIdx=1,pIndex=DTMPLHIS_idx
}
;
}

    }
}
