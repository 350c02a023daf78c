/*
 * Builds a fixed description of the eight-column PERVAL table, whose unique primary index spans
 * PerCond and TextValue, and exposes it through the header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {


	public class PERVAL {
		
		public List<stHdrOO4Ocol> PERVAL_col { get; set; }
		public List<stHdrOO4Oindex> PERVAL_idx { get; set; }
		public stHdrOO4Otbl PERVAL_tab { get; set; }
		
		public stHdrOO4Otbl GetTableDefn(){ return PERVAL_tab; }
		
		public PERVAL() {

			// Value has lPrec 0 but still lMaxLen 8, like the other siType 2 columns, while the
			// siType 96 columns take lPrec plus one: TextValue's 2 gives 3.
			PERVAL_col = new List<stHdrOO4Ocol> {
				new stHdrOO4Ocol() { siColId=1,szName="PerCond",siType=96,lPrec=6L,lBegPos=0L,lEndPos=7L,lMaxLen=7L },
				new stHdrOO4Ocol() { siColId=2,szName="TextValue",siType=96,lPrec=2L,lBegPos=9L,lEndPos=12L,lMaxLen=3L },
				new stHdrOO4Ocol() { siColId=3,szName="Value",siType=2,lPrec=0L,lBegPos=14L,lEndPos=22L,lMaxLen=8L },
				new stHdrOO4Ocol() { siColId=4,szName="Description",siType=1,lPrec=30L,lBegPos=24L,lEndPos=55L,lMaxLen=31L },
				new stHdrOO4Ocol() { siColId=5,szName="Alert",siType=2,lPrec=5L,lBegPos=57L,lEndPos=65L,lMaxLen=8L },
				new stHdrOO4Ocol() { siColId=6,szName="KeyValue",siType=96,lPrec=1L,lBegPos=67L,lEndPos=69L,lMaxLen=2L },
				new stHdrOO4Ocol() { siColId=7,szName="ShiftKey",siType=2,lPrec=5L,lBegPos=71L,lEndPos=79L,lMaxLen=8L },
				new stHdrOO4Ocol() { siColId=8,szName="JumpKey",siType=2,lPrec=5L,lBegPos=81L,lEndPos=89L,lMaxLen=8L }
			};

			PERVAL_idx = new List<stHdrOO4Oindex>{
			   new stHdrOO4Oindex() {
					// lKeyLen 14 is (7+2) for PerCond plus (3+2) for TextValue, and siFldsInKey
					// equals the length of siColIdxId.
					szTableName="PERVAL", siIdxId=1, szName="PERVAL_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=14, siColIdxId=new short[]{ 1,  2 }
					
				}
			};
			
			// lRecSize 91 is JumpKey's lEndPos 89 plus two.
			PERVAL_tab = new stHdrOO4Otbl { 
				 szTableName="PERVAL", 
				 siNumCol=8, 
				 lRecSize=91L, 
				 lBufSize=114L, 
				 pColumn=PERVAL_col, 
				 siNumIdx= 1, 
				 siPrimaryIdx=0, 
				 
				 pIndex=PERVAL_idx 
			   
			};
			
		}

		
	}
}
