/*
 * Describes the DTEMPLAT table: three columns with a two-column primary key, joined into a header
 * in the constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class DTEMPLAT
    {
        public List<stHdrOO4Ocol> DTEMPLAT_col { get; set; }
        public List<stHdrOO4Oindex> DTEMPLAT_idx { get; set; }
        public stHdrOO4Otbl DTEMPLAT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return DTEMPLAT_tab;
        }
    
    public DTEMPLAT()
{
	// Type-96 columns take lPrec + 1 bytes (6 gives 7), so Year starts at 7 + 2 = 9 and Template
	// at 17 + 2 = 19; lRecSize 28 is Template's end 26 plus 2.
	DTEMPLAT_col = new List<stHdrOO4Ocol>(){new stHdrOO4Ocol(){siColId=1, szName="Discipline", siType=96, lPrec=6L, lBegPos=0L, lEndPos=7L, lMaxLen=7L}, new stHdrOO4Ocol(){siColId=2, szName="Year", siType=2, lPrec=10L, lBegPos=9L, lEndPos=17L, lMaxLen=8L}, new stHdrOO4Ocol(){siColId=3, szName="Template", siType=96, lPrec=6L, lBegPos=19L, lEndPos=26L, lMaxLen=7L}};
	List<stHdrOO4Oindex> indexList=new List<stHdrOO4Oindex>();
	// lKeyLen 19 is (7 + 2) for Discipline plus (8 + 2) for Year.
	indexList.Add(
		new stHdrOO4Oindex()
		{
			szTableName="DTEMPLAT",siIdxId=1,szName="DTEMPLAT_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=19L,siColIdxId=new short[]{1, 2}});
	DTEMPLAT_idx = indexList;
DTEMPLAT_tab = new stHdrOO4Otbl()
{
	szTableName="DTEMPLAT",siNumCol=3,lRecSize=28L,lBufSize=38L,pColumn=DTEMPLAT_col
	,siNumIdx=1,siPrimaryIdx=0,pIndex=DTEMPLAT_idx
}
;
}

    }
}
