/*
 * Describes the DTXOPT table: eleven columns, a non-unique Complaint index and a unique primary
 * index, gathered by the constructor into a header whose pColumn and pIndex are the same list
 * objects held in the two list properties. Reassigning DTXOPT_col or DTXOPT_idx later leaves the
 * header pointing at the old lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class DTXOPT
    {
        public List<stHdrOO4Ocol> DTXOPT_col { get; set; }
        public List<stHdrOO4Oindex> DTXOPT_idx { get; set; }
        public stHdrOO4Otbl DTXOPT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return DTXOPT_tab;
        }
    
    public DTXOPT()
{
	// Cost and InsCost have lPrec 0 but still take 8 bytes, like every type-2 and type-12 column
	// here; Description's lPrec 60 gives 61 bytes, ending at 90 + 61 = 151.
	DTXOPT_col = new List<stHdrOO4Ocol>(){new stHdrOO4Ocol(){siColId=1, szName="Option", siType=2, lPrec=10L, lBegPos=0L, lEndPos=8L, lMaxLen=8L}, new stHdrOO4Ocol(){siColId=2, szName="Complaint", siType=2, lPrec=10L, lBegPos=10L, lEndPos=18L, lMaxLen=8L}, new stHdrOO4Ocol(){siColId=3, szName="Consultant", siType=2, lPrec=5L, lBegPos=20L, lEndPos=28L, lMaxLen=8L}, new stHdrOO4Ocol(){siColId=4, szName="Instructor", siType=2, lPrec=5L, lBegPos=30L, lEndPos=38L, lMaxLen=8L}, new stHdrOO4Ocol(){siColId=5, szName="Cost", siType=2, lPrec=0L, lBegPos=40L, lEndPos=48L, lMaxLen=8L}, new stHdrOO4Ocol(){siColId=6, szName="Date", siType=12, lPrec=1L, lBegPos=50L, lEndPos=58L, lMaxLen=8L}, new stHdrOO4Ocol(){siColId=7, szName="InsCost", siType=2, lPrec=0L, lBegPos=60L, lEndPos=68L, lMaxLen=8L}, new stHdrOO4Ocol(){siColId=8, szName="InstructorId", siType=2, lPrec=10L, lBegPos=70L, lEndPos=78L, lMaxLen=8L}, new stHdrOO4Ocol(){siColId=9, szName="InstructorApproveDate", siType=12, lPrec=1L, lBegPos=80L, lEndPos=88L, lMaxLen=8L}, new stHdrOO4Ocol(){siColId=10, szName="Description", siType=1, lPrec=60L, lBegPos=90L, lEndPos=151L, lMaxLen=61L}, new stHdrOO4Ocol(){siColId=11, szName="AppNA", siType=2, lPrec=5L, lBegPos=153L, lEndPos=161L, lMaxLen=8L}};
	List<stHdrOO4Oindex> indexList=new List<stHdrOO4Oindex>();
	indexList.Add(
		new stHdrOO4Oindex()
		{
			szTableName="DTXOPT",siIdxId=1,szName="DTXOPT_COMPLAINT",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10L,siColIdxId=new short[]{2}});
	indexList.Add(
		new stHdrOO4Oindex()
		{
			szTableName="DTXOPT",siIdxId=2,szName="DTXOPT_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10L,siColIdxId=new short[]{1}});
	DTXOPT_idx = indexList;
// lRecSize 163 is AppNA's end 161 plus 2, and siPrimaryIdx 1 points at DTXOPT_PRIMARY, the second
// entry added.
DTXOPT_tab = new stHdrOO4Otbl()
{
	szTableName="DTXOPT",siNumCol=11,lRecSize=163L,lBufSize=218L,pColumn=DTXOPT_col
	,siNumIdx=2,siPrimaryIdx=1,pIndex=DTXOPT_idx
}
;
}

    }
}
