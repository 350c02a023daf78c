/*
 * Defines DEPTDEF's five columns and its four-column primary index as constants, and links them
 * through a header that GetTableDefn returns unchanged.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class DEPTDEF
    {
    	public List<stHdrOO4Ocol> DEPTDEF_col { get; set; }
		public List<stHdrOO4Oindex> DEPTDEF_idx { get; set; }
		public stHdrOO4Otbl DEPTDEF_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{
			return DEPTDEF_tab;
		}

        public DEPTDEF()
		{
			// Criteria1 and Criteria2 take 16 bytes each, one more than their lPrec of 15, just as
			// Department takes 7 for an lPrec of 6.
			this.DEPTDEF_col= new List<stHdrOO4Ocol>(){
	new stHdrOO4Ocol { siColId=1, szName="Department", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 },
	new stHdrOO4Ocol { siColId=2, szName="Type", siType=2, lPrec=5, lBegPos=9, lEndPos=17, lMaxLen=8 },
	new stHdrOO4Ocol { siColId=3, szName="Condition", siType=2, lPrec=5, lBegPos=19, lEndPos=27, lMaxLen=8 },
	new stHdrOO4Ocol { siColId=4, szName="Criteria1", siType=1, lPrec=15, lBegPos=29, lEndPos=45, lMaxLen=16 },
	new stHdrOO4Ocol { siColId=5, szName="Criteria2", siType=1, lPrec=15, lBegPos=47, lEndPos=63, lMaxLen=16 }
		};
		// The key covers every column except Criteria2. lKeyLen 47 is 7+8+8+16 = 39, plus 2 per
		// key column.
		this.DEPTDEF_idx= new List<stHdrOO4Oindex>(){
	new stHdrOO4Oindex { szTableName="DEPTDEF", siIdxId=1, szName="DEPTDEF_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=4, lKeyLen=47, siColIdxId=new short[] { 1, 2, 3, 4 } }
		};
		// lRecSize 65 is Criteria2's end, 63, plus 2.
		this.DEPTDEF_tab = new stHdrOO4Otbl {
			szTableName="DEPTDEF", siNumCol=5, lRecSize=65, lBufSize=82, pColumn= this.DEPTDEF_col, siNumIdx=1, siPrimaryIdx=0, pIndex= this.DEPTDEF_idx            
		};
		}
    }
}
