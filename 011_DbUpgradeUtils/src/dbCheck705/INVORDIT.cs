/*
 * Describes the fixed layout of the INVORDIT table for the dbCheck705 checks. The constructor
 * fills a column list and an index list, then builds a table header whose pColumn and pIndex refer
 * to those same two lists, so GetTableDefn returns the whole definition once construction ends.
 * Every size and offset is a literal; none is computed.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck705 {
	public class INVORDIT {
		public System.Collections.Generic.List<stHdrOO4Ocol> INVORDIT_col{get;set;}
		public System.Collections.Generic.List<stHdrOO4Oindex> INVORDIT_idx{get;set;}
		public stHdrOO4Otbl INVORDIT_tab{get;set;}
		public stHdrOO4Otbl GetTableDefn() { return INVORDIT_tab; }
		public INVORDIT() {
			// Each column spans lMaxLen bytes from lBegPos to lEndPos, followed by a 2-byte gap:
			// Unit runs from 50 to 61 (11 bytes, lPrec 10 plus 1), so CostPerUnit starts at 63.
			// Type 1 columns take lPrec plus 1 bytes, while type 2 and type 12 columns take 8
			// bytes whatever their lPrec.
			INVORDIT_col = new List<stHdrOO4Ocol>(){
				new stHdrOO4Ocol{siColId=1,szName="InvOrdIt",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8}
				,new stHdrOO4Ocol{siColId=2,szName="InvOrder",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8}
				,new stHdrOO4Ocol{siColId=3,szName="Item",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8}
				,new stHdrOO4Ocol{siColId=4,szName="Product",siType=2,lPrec=10,lBegPos=30,lEndPos=38,lMaxLen=8}
				,new stHdrOO4Ocol{siColId=5,szName="Quantity",siType=2,lPrec=5,lBegPos=40,lEndPos=48,lMaxLen=8}
				,new stHdrOO4Ocol{siColId=6,szName="Unit",siType=1,lPrec=10,lBegPos=50,lEndPos=61,lMaxLen=11}
				,new stHdrOO4Ocol{siColId=7,szName="CostPerUnit",siType=2,lPrec=0,lBegPos=63,lEndPos=71,lMaxLen=8}
				,new stHdrOO4Ocol{siColId=8,szName="NeedBy",siType=12,lPrec=1,lBegPos=73,lEndPos=81,lMaxLen=8}
				,new stHdrOO4Ocol{siColId=9,szName="Comment",siType=1,lPrec=4000,lBegPos=83,lEndPos=4084,lMaxLen=4001}
				,new stHdrOO4Ocol{siColId=10,szName="Status",siType=2,lPrec=5,lBegPos=4086,lEndPos=4094,lMaxLen=8}
				,new stHdrOO4Ocol{siColId=11,szName="PickList",siType=2,lPrec=10,lBegPos=4096,lEndPos=4104,lMaxLen=8}
				,new stHdrOO4Ocol{siColId=12,szName="PickUser",siType=2,lPrec=10,lBegPos=4106,lEndPos=4114,lMaxLen=8}
				,new stHdrOO4Ocol{siColId=13,szName="PickDate",siType=12,lPrec=1,lBegPos=4116,lEndPos=4124,lMaxLen=8}
				,new stHdrOO4Ocol{siColId=14,szName="QtyFilled",siType=2,lPrec=5,lBegPos=4126,lEndPos=4134,lMaxLen=8}
				,new stHdrOO4Ocol{siColId=15,szName="WasBackOrdered",siType=2,lPrec=5,lBegPos=4136,lEndPos=4144,lMaxLen=8}
				,new stHdrOO4Ocol{siColId=16,szName="Stocked",siType=2,lPrec=5,lBegPos=4146,lEndPos=4154,lMaxLen=8}
				,new stHdrOO4Ocol{siColId=17,szName="StockedFrom",siType=2,lPrec=5,lBegPos=4156,lEndPos=4164,lMaxLen=8}
				,new stHdrOO4Ocol{siColId=18,szName="Description",siType=1,lPrec=50,lBegPos=4166,lEndPos=4217,lMaxLen=51}
			};
			List<stHdrOO4Oindex> localINVORDIT_idx = new List<stHdrOO4Oindex>();
			localINVORDIT_idx.Add(new stHdrOO4Oindex{szTableName="INVORDIT",siIdxId=1,szName="INVORDIT_INVORDERKEY",siPrimary=Convert.ToInt16(false),siUnique=Convert.ToInt16(false),siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{2}});
			localINVORDIT_idx.Add(new stHdrOO4Oindex{szTableName="INVORDIT",siIdxId=2,szName="INVORDIT_PRIMARY",siPrimary=Convert.ToInt16(true),siUnique=Convert.ToInt16(true),siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{1}});
			// Status and PickList are 8 bytes each, so (8 + 2) + (8 + 2) gives lKeyLen 20;
			// siColIdxId lists siColId values in key order.
			localINVORDIT_idx.Add(new stHdrOO4Oindex{szTableName="INVORDIT",siIdxId=3,szName="INVORDIT_STATUSKEY",siPrimary=Convert.ToInt16(false),siUnique=Convert.ToInt16(false),siFldsInKey=2,lKeyLen=20,siColIdxId=new short[]{10,11}});
			INVORDIT_idx = localINVORDIT_idx;
			// lRecSize is the last lEndPos plus the 2-byte gap (4217 + 2 = 4219). siPrimaryIdx 1
			// is the zero-based position of INVORDIT_PRIMARY in the index list, so reordering the
			// Add calls means changing it too.
			INVORDIT_tab = new stHdrOO4Otbl{szTableName="INVORDIT",siNumCol=18,lRecSize=4219,lBufSize=4306,pColumn=INVORDIT_col,siNumIdx=3,siPrimaryIdx=1,pIndex=INVORDIT_idx};
		}
	}
}
