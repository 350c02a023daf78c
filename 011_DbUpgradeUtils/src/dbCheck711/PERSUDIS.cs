/*
 * Builds a fixed description of the PERSUDIS table, linked by the header that GetTableDefn
 * returns: seven columns, a unique primary index on PerSummDis, and a non-unique index on
 * ProdType, Provider and PerSumm.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {


	public class PERSUDIS {
		
		public List<stHdrOO4Ocol> PERSUDIS_col { get; set; }
		public List<stHdrOO4Oindex> PERSUDIS_idx { get; set; }
		public stHdrOO4Otbl PERSUDIS_tab { get; set; }
		
		public stHdrOO4Otbl GetTableDefn(){ return PERSUDIS_tab; }
		
		public PERSUDIS() {

			PERSUDIS_col = new List<stHdrOO4Ocol> {
				new stHdrOO4Ocol() { siColId=1,szName="PerSummDis",siType=2,lPrec=10L,lBegPos=0L,lEndPos=8L,lMaxLen=8L },
				new stHdrOO4Ocol() { siColId=2,szName="ProdType",siType=96,lPrec=1L,lBegPos=10L,lEndPos=12L,lMaxLen=2L },
				new stHdrOO4Ocol() { siColId=3,szName="Provider",siType=96,lPrec=10L,lBegPos=14L,lEndPos=25L,lMaxLen=11L },
				new stHdrOO4Ocol() { siColId=4,szName="PerSumm",siType=96,lPrec=6L,lBegPos=27L,lEndPos=34L,lMaxLen=7L },
				new stHdrOO4Ocol() { siColId=5,szName="Order",siType=2,lPrec=5L,lBegPos=36L,lEndPos=44L,lMaxLen=8L },
				new stHdrOO4Ocol() { siColId=6,szName="Deleted",siType=2,lPrec=5L,lBegPos=46L,lEndPos=54L,lMaxLen=8L },
				new stHdrOO4Ocol() { siColId=7,szName="Audit",siType=2,lPrec=10L,lBegPos=56L,lEndPos=64L,lMaxLen=8L }
			};

			// Key lengths add two to each key column's lMaxLen: the primary index is 8+2 = 10, and
			// the provider index is (2+2)+(11+2)+(7+2) = 26.
			PERSUDIS_idx = new List<stHdrOO4Oindex>{
			   new stHdrOO4Oindex() {
					szTableName="PERSUDIS", siIdxId=1, szName="PERSUDIS_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 1 }
					
				}, new stHdrOO4Oindex() {
					szTableName="PERSUDIS", siIdxId=2, szName="PERSUDIS_PROVIDER", siPrimary=0, siUnique=0, siFldsInKey=3, lKeyLen=26, siColIdxId=new short[]{ 2,  3, 4 }
					
				}
			};
			
			// siNumCol and siNumIdx repeat the list sizes, 7 and 2, and are not derived from the
			// lists, so adding a column or an index means updating them too; siPrimaryIdx 0 points
			// at the first list entry.
			PERSUDIS_tab = new stHdrOO4Otbl { 
				 szTableName="PERSUDIS", 
				 siNumCol=7, 
				 lRecSize=66L, 
				 lBufSize=90L, 
				 pColumn=PERSUDIS_col, 
				 siNumIdx= 2, 
				 siPrimaryIdx=0, 
				 
				 pIndex=PERSUDIS_idx 
			   
			};
			
		}

		
	}
}
