/*
 * Builds a fixed description of the PERTYPE table, with three columns keyed uniquely by PerType;
 * GetTableDefn returns the header that holds the column and index lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {


	public class PERTYPE {
		
		public List<stHdrOO4Ocol> PERTYPE_col { get; set; }
		public List<stHdrOO4Oindex> PERTYPE_idx { get; set; }
		public stHdrOO4Otbl PERTYPE_tab { get; set; }
		
		public stHdrOO4Otbl GetTableDefn(){ return PERTYPE_tab; }
		
		public PERTYPE() {

			// Status, the one siType 2 column, has lPrec 5 yet lMaxLen 8, so its width does not
			// follow lPrec. It ends at 50, which makes lRecSize 52.
			PERTYPE_col = new List<stHdrOO4Ocol> {
				new stHdrOO4Ocol() { siColId=1,szName="PerType",siType=96,lPrec=6L,lBegPos=0L,lEndPos=7L,lMaxLen=7L },
				new stHdrOO4Ocol() { siColId=2,szName="Description",siType=1,lPrec=30L,lBegPos=9L,lEndPos=40L,lMaxLen=31L },
				new stHdrOO4Ocol() { siColId=3,szName="Status",siType=2,lPrec=5L,lBegPos=42L,lEndPos=50L,lMaxLen=8L }
			};

			PERTYPE_idx = new List<stHdrOO4Oindex>{
			   new stHdrOO4Oindex() {
					szTableName="PERTYPE", siIdxId=1, szName="PERTYPE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[]{ 1 }
					
				}
			};
			
			PERTYPE_tab = new stHdrOO4Otbl { 
				 szTableName="PERTYPE", 
				 siNumCol=3, 
				 lRecSize=52L, 
				 lBufSize=58L, 
				 pColumn=PERTYPE_col, 
				 siNumIdx= 1, 
				 siPrimaryIdx=0, 
				 
				 pIndex=PERTYPE_idx 
			   
			};
			
		}

		
	}
}
