/*
 * Holds the DEPT table layout as constants: three columns keyed by Department, one primary index,
 * and a header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class DEPT
    {
    	public List<stHdrOO4Ocol> DEPT_col { get; set; }
		public List<stHdrOO4Oindex> DEPT_idx { get; set; }
		public stHdrOO4Otbl DEPT_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{
			return DEPT_tab;
		}
		public DEPT()
		{
			this.DEPT_col= new List<stHdrOO4Ocol>(){
	new stHdrOO4Ocol { siColId=1, szName="Department", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 },
	new stHdrOO4Ocol { siColId=2, szName="Description", siType=1, lPrec=50, lBegPos=9, lEndPos=60, lMaxLen=51 },
	new stHdrOO4Ocol { siColId=3, szName="Inactive", siType=2, lPrec=5, lBegPos=62, lEndPos=70, lMaxLen=8 }
		};
		// lKeyLen 9 is Department's width of 7 plus 2, the same gap that separates columns in the
		// record.
		this.DEPT_idx= new List<stHdrOO4Oindex>(){
	new stHdrOO4Oindex { szTableName="DEPT", siIdxId=1, szName="DEPT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[] { 1 } }
		};
		// lRecSize 72 is Inactive's end, 70, plus 2.
		this.DEPT_tab = new stHdrOO4Otbl {
			szTableName="DEPT", siNumCol=3, lRecSize=72, lBufSize=82, pColumn= this.DEPT_col, siNumIdx=1, siPrimaryIdx=0, pIndex= this.DEPT_idx            
		};
		}
    }
}
