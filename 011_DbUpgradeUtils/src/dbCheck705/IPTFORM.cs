/*
 * Declares the IPTFORM table for dbCheck705: eight columns, four indexes and a header that ties
 * them together. All three are built in the constructor and read back through GetTableDefn. Each
 * index entry repeats the table name and carries a key length derived from the sizes of the
 * columns it lists.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck705 {
	public class IPTFORM {
		public System.Collections.Generic.List<stHdrOO4Ocol> IPTFORM_col{get;set;}
		public System.Collections.Generic.List<stHdrOO4Oindex> IPTFORM_idx{get;set;}
		public stHdrOO4Otbl IPTFORM_tab{get;set;}
		public stHdrOO4Otbl GetTableDefn() { return IPTFORM_tab; }
		public IPTFORM() {
			// FormCode is type 96 with lPrec 6, so it takes 7 bytes (20 to 27), and the next
			// column starts at 29 after the 2-byte gap.
			IPTFORM_col = new List<stHdrOO4Ocol>(){
				new stHdrOO4Ocol{siColId=1,szName="iPtForm",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8}
				,new stHdrOO4Ocol{siColId=2,szName="Patient",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8}
				,new stHdrOO4Ocol{siColId=3,szName="FormCode",siType=96,lPrec=6,lBegPos=20,lEndPos=27,lMaxLen=7}
				,new stHdrOO4Ocol{siColId=4,szName="PForm",siType=2,lPrec=10,lBegPos=29,lEndPos=37,lMaxLen=8}
				,new stHdrOO4Ocol{siColId=5,szName="iUser",siType=2,lPrec=10,lBegPos=39,lEndPos=47,lMaxLen=8}
				,new stHdrOO4Ocol{siColId=6,szName="Access",siType=2,lPrec=5,lBegPos=49,lEndPos=57,lMaxLen=8}
				,new stHdrOO4Ocol{siColId=7,szName="Order",siType=2,lPrec=10,lBegPos=59,lEndPos=67,lMaxLen=8}
				,new stHdrOO4Ocol{siColId=8,szName="RequiresAttention",siType=2,lPrec=5,lBegPos=69,lEndPos=77,lMaxLen=8}
			};
			List<stHdrOO4Oindex> localIPTFORM_idx = new List<stHdrOO4Oindex>();
			// The 7-byte FormCode plus its 2-byte gap gives lKeyLen 9, one less than the 8-byte
			// integer keys that follow.
			localIPTFORM_idx.Add(new stHdrOO4Oindex{szTableName="IPTFORM",siIdxId=1,szName="IPTFORM_FORMCODE",siPrimary=Convert.ToInt16(false),siUnique=Convert.ToInt16(false),siFldsInKey=1,lKeyLen=9,siColIdxId=new short[]{3}});
			localIPTFORM_idx.Add(new stHdrOO4Oindex{szTableName="IPTFORM",siIdxId=2,szName="IPTFORM_IUSER",siPrimary=Convert.ToInt16(false),siUnique=Convert.ToInt16(false),siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{5}});
			localIPTFORM_idx.Add(new stHdrOO4Oindex{szTableName="IPTFORM",siIdxId=3,szName="IPTFORM_PATIENT",siPrimary=Convert.ToInt16(false),siUnique=Convert.ToInt16(false),siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{2}});
			localIPTFORM_idx.Add(new stHdrOO4Oindex{szTableName="IPTFORM",siIdxId=4,szName="IPTFORM_PRIMARY",siPrimary=Convert.ToInt16(true),siUnique=Convert.ToInt16(true),siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{1}});
			IPTFORM_idx = localIPTFORM_idx;
			// siPrimaryIdx 3 is the zero-based position of IPTFORM_PRIMARY, the fourth Add;
			// lRecSize is 77 + 2 = 79.
			IPTFORM_tab = new stHdrOO4Otbl{szTableName="IPTFORM",siNumCol=8,lRecSize=79,lBufSize=114,pColumn=IPTFORM_col,siNumIdx=4,siPrimaryIdx=3,pIndex=IPTFORM_idx};
		}
	}
}
