/*
 * Declares the INVREC table layout for dbCheck705. The constructor builds seven columns and one
 * primary index, and GetTableDefn returns the header that links both lists.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck705 {
	public class INVREC {
		public System.Collections.Generic.List<stHdrOO4Ocol> INVREC_col{get;set;}
		public System.Collections.Generic.List<stHdrOO4Oindex> INVREC_idx{get;set;}
		public stHdrOO4Otbl INVREC_tab{get;set;}
		public stHdrOO4Otbl GetTableDefn() { return INVREC_tab; }
		public INVREC() {
			// Offsets step by lMaxLen plus a 2-byte gap: InvLoc spans 10 to 17, so Date begins at
			// 19. PONumber, a type 1 column with lPrec 10, takes 11 bytes.
			INVREC_col = new List<stHdrOO4Ocol>(){
				new stHdrOO4Ocol{siColId=1,szName="InvRec",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8}
				,new stHdrOO4Ocol{siColId=2,szName="InvLoc",siType=96,lPrec=6,lBegPos=10,lEndPos=17,lMaxLen=7}
				,new stHdrOO4Ocol{siColId=3,szName="Date",siType=12,lPrec=1,lBegPos=19,lEndPos=27,lMaxLen=8}
				,new stHdrOO4Ocol{siColId=4,szName="PONumber",siType=1,lPrec=10,lBegPos=29,lEndPos=40,lMaxLen=11}
				,new stHdrOO4Ocol{siColId=5,szName="PODate",siType=12,lPrec=1,lBegPos=42,lEndPos=50,lMaxLen=8}
				,new stHdrOO4Ocol{siColId=6,szName="Vendor",siType=2,lPrec=10,lBegPos=52,lEndPos=60,lMaxLen=8}
				,new stHdrOO4Ocol{siColId=7,szName="Audit",siType=2,lPrec=10,lBegPos=62,lEndPos=70,lMaxLen=8}
			};
			List<stHdrOO4Oindex> localINVREC_idx = new List<stHdrOO4Oindex>();
			// A single 8-byte integer key column plus its 2-byte gap gives lKeyLen 10.
			localINVREC_idx.Add(new stHdrOO4Oindex{szTableName="INVREC",siIdxId=1,szName="INVREC_PRIMARY",siPrimary=Convert.ToInt16(true),siUnique=Convert.ToInt16(true),siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{1}});
			INVREC_idx = localINVREC_idx;
			// siPrimaryIdx is 0 because INVREC_PRIMARY is the first and only index; lRecSize is
			// Audit's lEndPos 70 plus 2.
			INVREC_tab = new stHdrOO4Otbl{szTableName="INVREC",siNumCol=7,lRecSize=72,lBufSize=98,pColumn=INVREC_col,siNumIdx=1,siPrimaryIdx=0,pIndex=INVREC_idx};
		}
	}
}
