/*
 * Builds a fixed description of the PERSITE table: nine column records, one unique primary index,
 * and a header linking them that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {


	public class PERSITE {
		
		public List<stHdrOO4Ocol> PERSITE_col { get; set; }
		public List<stHdrOO4Oindex> PERSITE_idx { get; set; }
		public stHdrOO4Otbl PERSITE_tab { get; set; }
		
		public stHdrOO4Otbl GetTableDefn(){ return PERSITE_tab; }
		
		public PERSITE() {

			// lMaxLen equals lEndPos minus lBegPos, and each column starts two past the previous
			// end, so PerCond takes 0 to 7 and Site begins at 9.
			PERSITE_col = new List<stHdrOO4Ocol> {
				new stHdrOO4Ocol() { siColId=1,szName="PerCond",siType=96,lPrec=6L,lBegPos=0L,lEndPos=7L,lMaxLen=7L },
				new stHdrOO4Ocol() { siColId=2,szName="Site",siType=2,lPrec=5L,lBegPos=9L,lEndPos=17L,lMaxLen=8L },
				new stHdrOO4Ocol() { siColId=3,szName="Facial1",siType=2,lPrec=5L,lBegPos=19L,lEndPos=27L,lMaxLen=8L },
				new stHdrOO4Ocol() { siColId=4,szName="Facial2",siType=2,lPrec=5L,lBegPos=29L,lEndPos=37L,lMaxLen=8L },
				new stHdrOO4Ocol() { siColId=5,szName="Facial3",siType=2,lPrec=5L,lBegPos=39L,lEndPos=47L,lMaxLen=8L },
				new stHdrOO4Ocol() { siColId=6,szName="Lingual1",siType=2,lPrec=5L,lBegPos=49L,lEndPos=57L,lMaxLen=8L },
				new stHdrOO4Ocol() { siColId=7,szName="Lingual2",siType=2,lPrec=5L,lBegPos=59L,lEndPos=67L,lMaxLen=8L },
				new stHdrOO4Ocol() { siColId=8,szName="Lingual3",siType=2,lPrec=5L,lBegPos=69L,lEndPos=77L,lMaxLen=8L },
				new stHdrOO4Ocol() { siColId=9,szName="Arch",siType=2,lPrec=5L,lBegPos=79L,lEndPos=87L,lMaxLen=8L }
			};

			PERSITE_idx = new List<stHdrOO4Oindex>{
			   new stHdrOO4Oindex() {
					// lKeyLen adds two to each key column's lMaxLen: PerCond 9, Site 10 and Arch
					// 10, for a total of 29. siColIdxId lists siColId values.
					szTableName="PERSITE", siIdxId=1, szName="PERSITE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=3, lKeyLen=29, siColIdxId=new short[]{ 1,  2, 9 }
					
				}
			};
			
			// Built last because pColumn and pIndex take the list references as they stand when
			// this runs; lRecSize 89 is Arch's lEndPos 87 plus two.
			PERSITE_tab = new stHdrOO4Otbl { 
				 szTableName="PERSITE", 
				 siNumCol=9, 
				 lRecSize=89L, 
				 lBufSize=138L, 
				 pColumn=PERSITE_col, 
				 siNumIdx= 1, 
				 siPrimaryIdx=0, 
				 
				 pIndex=PERSITE_idx 
			   
			};
			
		}

		
	}
}
