/*
 * Describes DEPTTX as six columns under a three-column primary index, built in the constructor and
 * exposed through a header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class DEPTTX
    {
    	public List<stHdrOO4Ocol> DEPTTX_col { get; set; }
		public List<stHdrOO4Oindex> DEPTTX_idx { get; set; }
		public stHdrOO4Otbl DEPTTX_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{
			return DEPTTX_tab;
		}
		public DEPTTX()
		{
			// Department occupies 10 to 17, seven bytes, which pushes every later column to an odd
			// offset. Positions are fixed per column here rather than derived from widths at run
			// time.
			this.DEPTTX_col= new List<stHdrOO4Ocol>(){
	new stHdrOO4Ocol { siColId=1, szName="Batch", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
	new stHdrOO4Ocol { siColId=2, szName="Department", siType=96, lPrec=6, lBegPos=10, lEndPos=17, lMaxLen=7 },
	new stHdrOO4Ocol { siColId=3, szName="HistoryLast", siType=2, lPrec=10, lBegPos=19, lEndPos=27, lMaxLen=8 },
	new stHdrOO4Ocol { siColId=4, szName="InDeptLast", siType=2, lPrec=5, lBegPos=29, lEndPos=37, lMaxLen=8 },
	new stHdrOO4Ocol { siColId=5, szName="HistoryPrior", siType=2, lPrec=10, lBegPos=39, lEndPos=47, lMaxLen=8 },
	new stHdrOO4Ocol { siColId=6, szName="InDeptPrior", siType=2, lPrec=5, lBegPos=49, lEndPos=57, lMaxLen=8 }
		};
		// lKeyLen 29 comes from Batch 8, Department 7 and HistoryLast 8, which total 23, plus 2
		// for each of the three columns.
		this.DEPTTX_idx= new List<stHdrOO4Oindex>(){
	new stHdrOO4Oindex { szTableName="DEPTTX", siIdxId=1, szName="DEPTTX_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=3, lKeyLen=29, siColIdxId=new short[] { 1, 2, 3 } }
		};
		// lRecSize 59 is the last end, 57, plus 2.
		this.DEPTTX_tab = new stHdrOO4Otbl {
			szTableName="DEPTTX", siNumCol=6, lRecSize=59, lBufSize=82, pColumn= this.DEPTTX_col, siNumIdx=1, siPrimaryIdx=0, pIndex= this.DEPTTX_idx            
		};
		}
    }
}
