/*
 * Builds a constant description of the DENTX table: the constructor fills a column list and an
 * index list, then a header that points at both, and GetTableDefn returns that header. Each column
 * starts two bytes after the previous one ends.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class DENTX
    {
    	public List<stHdrOO4Ocol> DENTX_col { get; set; }
		public List<stHdrOO4Oindex> DENTX_idx { get; set; }
		public stHdrOO4Otbl DENTX_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{
			return DENTX_tab;
		}
		public DENTX()
		{
			this.DENTX_col= new List<stHdrOO4Ocol>(){
	new stHdrOO4Ocol { siColId=1, szName="Id", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
	new stHdrOO4Ocol { siColId=2, szName="StartDtxCode", siType=96, lPrec=7, lBegPos=10, lEndPos=18, lMaxLen=8 },
	new stHdrOO4Ocol { siColId=3, szName="EndDtxCode", siType=96, lPrec=7, lBegPos=20, lEndPos=28, lMaxLen=8 },
	new stHdrOO4Ocol { siColId=4, szName="Freq", siType=2, lPrec=5, lBegPos=30, lEndPos=38, lMaxLen=8 },
	new stHdrOO4Ocol { siColId=5, szName="ConsultantType", siType=2, lPrec=5, lBegPos=40, lEndPos=48, lMaxLen=8 }
		};
		this.DENTX_idx= new List<stHdrOO4Oindex>(){
	new stHdrOO4Oindex { szTableName="DENTX", siIdxId=1, szName="DENTX_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[] { 1 } }
		};
		// The header holds the same two list objects, so edits to their items show through it;
		// lRecSize 50 is the last end, 48, plus 2.
		this.DENTX_tab = new stHdrOO4Otbl {
			szTableName="DENTX", siNumCol=5, lRecSize=50, lBufSize=66, pColumn= this.DENTX_col, siNumIdx=1, siPrimaryIdx=0, pIndex= this.DENTX_idx            
		};
		}
    }
}
