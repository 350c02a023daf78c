/*
 * Lays out DIAGCAT as five columns with two indexes, one on Parent and the primary on DiagCat, and
 * returns both inside the header from GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class DIAGCAT
    {
    	public List<stHdrOO4Ocol> DIAGCAT_col { get; set; }
		public List<stHdrOO4Oindex> DIAGCAT_idx { get; set; }
		public stHdrOO4Otbl DIAGCAT_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{
			return DIAGCAT_tab;
		}
		public DIAGCAT()
		{
			this.DIAGCAT_col= new List<stHdrOO4Ocol>(){
	new stHdrOO4Ocol { siColId=1, szName="DiagCat", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 },
	new stHdrOO4Ocol { siColId=2, szName="Parent", siType=96, lPrec=6, lBegPos=9, lEndPos=16, lMaxLen=7 },
	new stHdrOO4Ocol { siColId=3, szName="Order", siType=2, lPrec=5, lBegPos=18, lEndPos=26, lMaxLen=8 },
	new stHdrOO4Ocol { siColId=4, szName="Description", siType=1, lPrec=30, lBegPos=28, lEndPos=59, lMaxLen=31 },
	new stHdrOO4Ocol { siColId=5, szName="Inactive", siType=2, lPrec=5, lBegPos=61, lEndPos=69, lMaxLen=8 }
		};
		// Both keys are a single 7-byte column, so each lKeyLen is 7 plus 2, giving 9.
		// DIAGCAT_PARENT has siUnique 0, so many rows may hold the same Parent.
		this.DIAGCAT_idx= new List<stHdrOO4Oindex>(){
	new stHdrOO4Oindex { szTableName="DIAGCAT", siIdxId=1, szName="DIAGCAT_PARENT", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[] { 2 } },
	new stHdrOO4Oindex { szTableName="DIAGCAT", siIdxId=2, szName="DIAGCAT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[] { 1 } }
		};
		// siPrimaryIdx is 1 because the primary index is the second list entry. Reordering the
		// list without changing this value would point the header at DIAGCAT_PARENT.
		this.DIAGCAT_tab = new stHdrOO4Otbl {
			szTableName="DIAGCAT", siNumCol=5, lRecSize=71, lBufSize=82, pColumn= this.DIAGCAT_col, siNumIdx=2, siPrimaryIdx=1, pIndex= this.DIAGCAT_idx            
		};
		}
    }
}
