/*
 * Builds a fixed description of the PFORM table: twenty columns, four non-unique lookup indexes
 * and a unique primary index, all linked from the header that GetTableDefn returns. The header
 * holds the same list objects, so edits made through PFORM_col or PFORM_idx show up in it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {


	public class PFORM {
		
		public List<stHdrOO4Ocol> PFORM_col { get; set; }
		public List<stHdrOO4Oindex> PFORM_idx { get; set; }
		public stHdrOO4Otbl PFORM_tab { get; set; }
		
		public stHdrOO4Otbl GetTableDefn(){ return PFORM_tab; }
		
		public PFORM() {

			// The siType 12 columns, like the siType 2 ones, take eight bytes, here with lPrec 1.
			// InactiveReason is the widest at 51 bytes, lPrec 50 plus one, spanning 172 to 223.
			PFORM_col = new List<stHdrOO4Ocol> {
				new stHdrOO4Ocol() { siColId=1,szName="Patient",siType=2,lPrec=10L,lBegPos=0L,lEndPos=8L,lMaxLen=8L },
				new stHdrOO4Ocol() { siColId=2,szName="FormCode",siType=96,lPrec=6L,lBegPos=10L,lEndPos=17L,lMaxLen=7L },
				new stHdrOO4Ocol() { siColId=3,szName="Date",siType=12,lPrec=1L,lBegPos=19L,lEndPos=27L,lMaxLen=8L },
				new stHdrOO4Ocol() { siColId=4,szName="User",siType=2,lPrec=10L,lBegPos=29L,lEndPos=37L,lMaxLen=8L },
				new stHdrOO4Ocol() { siColId=5,szName="PForm",siType=2,lPrec=10L,lBegPos=39L,lEndPos=47L,lMaxLen=8L },
				new stHdrOO4Ocol() { siColId=6,szName="Description",siType=1,lPrec=30L,lBegPos=49L,lEndPos=80L,lMaxLen=31L },
				new stHdrOO4Ocol() { siColId=7,szName="OwnerType",siType=2,lPrec=5L,lBegPos=82L,lEndPos=90L,lMaxLen=8L },
				new stHdrOO4Ocol() { siColId=8,szName="OwnerId",siType=2,lPrec=10L,lBegPos=92L,lEndPos=100L,lMaxLen=8L },
				new stHdrOO4Ocol() { siColId=9,szName="CreatedDate",siType=12,lPrec=1L,lBegPos=102L,lEndPos=110L,lMaxLen=8L },
				new stHdrOO4Ocol() { siColId=10,szName="Approved",siType=2,lPrec=5L,lBegPos=112L,lEndPos=120L,lMaxLen=8L },
				new stHdrOO4Ocol() { siColId=11,szName="LastAppUser",siType=2,lPrec=10L,lBegPos=122L,lEndPos=130L,lMaxLen=8L },
				new stHdrOO4Ocol() { siColId=12,szName="LastAppDate",siType=12,lPrec=1L,lBegPos=132L,lEndPos=140L,lMaxLen=8L },
				new stHdrOO4Ocol() { siColId=13,szName="Inactive",siType=2,lPrec=5L,lBegPos=142L,lEndPos=150L,lMaxLen=8L },
				new stHdrOO4Ocol() { siColId=14,szName="InactiveAppUser",siType=2,lPrec=10L,lBegPos=152L,lEndPos=160L,lMaxLen=8L },
				new stHdrOO4Ocol() { siColId=15,szName="InactiveAppDate",siType=12,lPrec=1L,lBegPos=162L,lEndPos=170L,lMaxLen=8L },
				new stHdrOO4Ocol() { siColId=16,szName="InactiveReason",siType=1,lPrec=50L,lBegPos=172L,lEndPos=223L,lMaxLen=51L },
				new stHdrOO4Ocol() { siColId=17,szName="FStatus",siType=96,lPrec=6L,lBegPos=225L,lEndPos=232L,lMaxLen=7L },
				new stHdrOO4Ocol() { siColId=18,szName="AssignedUser",siType=2,lPrec=10L,lBegPos=234L,lEndPos=242L,lMaxLen=8L },
				new stHdrOO4Ocol() { siColId=19,szName="AssignedUGroup",siType=96,lPrec=6L,lBegPos=244L,lEndPos=251L,lMaxLen=7L },
				new stHdrOO4Ocol() { siColId=20,szName="LastStartDateTime",siType=12,lPrec=1L,lBegPos=253L,lEndPos=261L,lMaxLen=8L }
			};

			// The order of this list fixes siPrimaryIdx below, so inserting an entry before
			// PFORM_PRIMARY changes the value siPrimaryIdx must hold.
			PFORM_idx = new List<stHdrOO4Oindex>{
			   new stHdrOO4Oindex() {
					// lKeyLen is the sum of lMaxLen plus two over the siColIdxId columns:
					// ASSIGNEDUSER gives (8+2)+(7+2) = 19, and OWNER gives (8+2)+(8+2) = 20.
					szTableName="PFORM", siIdxId=1, szName="PFORM_ASSIGNEDUSER", siPrimary=0, siUnique=0, siFldsInKey=2, lKeyLen=19, siColIdxId=new short[]{ 18,  19 }
					
				}, new stHdrOO4Oindex() {
					szTableName="PFORM", siIdxId=2, szName="PFORM_OWNER", siPrimary=0, siUnique=0, siFldsInKey=2, lKeyLen=20, siColIdxId=new short[]{ 7,  8 }
					
				}, new stHdrOO4Oindex() {
					szTableName="PFORM", siIdxId=3, szName="PFORM_PATIENT", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 1 }
					
				}, new stHdrOO4Oindex() {
					szTableName="PFORM", siIdxId=4, szName="PFORM_PFORMKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 5 }
					
				}, new stHdrOO4Oindex() {
					szTableName="PFORM", siIdxId=5, szName="PFORM_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=3, lKeyLen=29, siColIdxId=new short[]{ 2,  1, 5 }
					
				}
			};
			
			// siPrimaryIdx 4 is the zero-based list position of PFORM_PRIMARY, whose own siIdxId
			// is 5; its key of FormCode, Patient and PForm sums to (7+2)+(8+2)+(8+2) = 29.
			// lRecSize 263 is LastStartDateTime's lEndPos 261 plus two, and siNumCol 20 and
			// siNumIdx 5 are kept equal to the list sizes by hand.
			PFORM_tab = new stHdrOO4Otbl { 
				 szTableName="PFORM", 
				 siNumCol=20, 
				 lRecSize=263L, 
				 lBufSize=346L, 
				 pColumn=PFORM_col, 
				 siNumIdx= 5, 
				 siPrimaryIdx=4, 
				 
				 pIndex=PFORM_idx 
			   
			};
			
		}

		
	}
}
