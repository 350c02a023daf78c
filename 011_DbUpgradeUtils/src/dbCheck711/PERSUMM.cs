/*
 * Builds a fixed description of the three-column PERSUMM table, with a unique primary index on
 * PerSumm, tied together by the header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {


	public class PERSUMM {
		
		public List<stHdrOO4Ocol> PERSUMM_col { get; set; }
		public List<stHdrOO4Oindex> PERSUMM_idx { get; set; }
		public stHdrOO4Otbl PERSUMM_tab { get; set; }
		
		public stHdrOO4Otbl GetTableDefn(){ return PERSUMM_tab; }
		
		public PERSUMM() {

			// In the text columns lMaxLen is lPrec plus one: Description's 30 gives 31, spanning 9
			// to 40. FunctionName ends at 93, giving lRecSize 95.
			PERSUMM_col = new List<stHdrOO4Ocol> {
				new stHdrOO4Ocol() { siColId=1,szName="PerSumm",siType=96,lPrec=6L,lBegPos=0L,lEndPos=7L,lMaxLen=7L },
				new stHdrOO4Ocol() { siColId=2,szName="Description",siType=1,lPrec=30L,lBegPos=9L,lEndPos=40L,lMaxLen=31L },
				new stHdrOO4Ocol() { siColId=3,szName="FunctionName",siType=1,lPrec=50L,lBegPos=42L,lEndPos=93L,lMaxLen=51L }
			};

			PERSUMM_idx = new List<stHdrOO4Oindex>{
			   new stHdrOO4Oindex() {
					// lKeyLen 9 is PerSumm's lMaxLen 7 plus two.
					szTableName="PERSUMM", siIdxId=1, szName="PERSUMM_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[]{ 1 }
					
				}
			};
			
			PERSUMM_tab = new stHdrOO4Otbl { 
				 szTableName="PERSUMM", 
				 siNumCol=3, 
				 lRecSize=95L, 
				 lBufSize=102L, 
				 pColumn=PERSUMM_col, 
				 siNumIdx= 1, 
				 siPrimaryIdx=0, 
				 
				 pIndex=PERSUMM_idx 
			   
			};
			
		}

		
	}
}
