/*
 * Builds a fixed description of the PFORMEVT table, linked from the header that GetTableDefn
 * returns: seven columns, two non-unique single-column indexes on AssignedUser and PForm, and a
 * unique primary index on PFormEvt.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {


	public class PFORMEVT {
		
		public List<stHdrOO4Ocol> PFORMEVT_col { get; set; }
		public List<stHdrOO4Oindex> PFORMEVT_idx { get; set; }
		public stHdrOO4Otbl PFORMEVT_tab { get; set; }
		
		public stHdrOO4Otbl GetTableDefn(){ return PFORMEVT_tab; }
		
		public PFORMEVT() {

			// Comment, with lPrec 4000 and lMaxLen 4001, spans 58 to 4059 and so takes up most of
			// lRecSize, which is 4059 plus two, or 4061.
			PFORMEVT_col = new List<stHdrOO4Ocol> {
				new stHdrOO4Ocol() { siColId=1,szName="PFormEvt",siType=2,lPrec=10L,lBegPos=0L,lEndPos=8L,lMaxLen=8L },
				new stHdrOO4Ocol() { siColId=2,szName="PForm",siType=2,lPrec=10L,lBegPos=10L,lEndPos=18L,lMaxLen=8L },
				new stHdrOO4Ocol() { siColId=3,szName="Audit",siType=2,lPrec=10L,lBegPos=20L,lEndPos=28L,lMaxLen=8L },
				new stHdrOO4Ocol() { siColId=4,szName="FStatus",siType=96,lPrec=6L,lBegPos=30L,lEndPos=37L,lMaxLen=7L },
				new stHdrOO4Ocol() { siColId=5,szName="AssignedUser",siType=2,lPrec=10L,lBegPos=39L,lEndPos=47L,lMaxLen=8L },
				new stHdrOO4Ocol() { siColId=6,szName="AssignedUGroup",siType=96,lPrec=6L,lBegPos=49L,lEndPos=56L,lMaxLen=7L },
				new stHdrOO4Ocol() { siColId=7,szName="Comment",siType=1,lPrec=4000L,lBegPos=58L,lEndPos=4059L,lMaxLen=4001L }
			};

			PFORMEVT_idx = new List<stHdrOO4Oindex>{
			   new stHdrOO4Oindex() {
					// Every index here keys on one eight-byte column, so each lKeyLen is 8+2 = 10.
					szTableName="PFORMEVT", siIdxId=1, szName="PFORMEVT_ASSIGNEDUSER", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 5 }
					
				}, new stHdrOO4Oindex() {
					szTableName="PFORMEVT", siIdxId=2, szName="PFORMEVT_PFORM", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 2 }
					
				}, new stHdrOO4Oindex() {
					szTableName="PFORMEVT", siIdxId=3, szName="PFORMEVT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 1 }
					
				}
			};
			
			// The primary index is the third list entry, so siPrimaryIdx is 2, though its siIdxId
			// is 3.
			PFORMEVT_tab = new stHdrOO4Otbl { 
				 szTableName="PFORMEVT", 
				 siNumCol=7, 
				 lRecSize=4061L, 
				 lBufSize=4082L, 
				 pColumn=PFORMEVT_col, 
				 siNumIdx= 3, 
				 siPrimaryIdx=2, 
				 
				 pIndex=PFORMEVT_idx 
			   
			};
			
		}

		
	}
}
