/*
 * Declares the INVOTYPE table for dbCheck705 as six columns, two indexes and a header that
 * GetTableDefn returns, all built once in the constructor.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck705 {
	public class INVOTYPE {
		public System.Collections.Generic.List<stHdrOO4Ocol> INVOTYPE_col{get;set;}
		public System.Collections.Generic.List<stHdrOO4Oindex> INVOTYPE_idx{get;set;}
		public stHdrOO4Otbl INVOTYPE_tab{get;set;}
		public stHdrOO4Otbl GetTableDefn() { return INVOTYPE_tab; }
		public INVOTYPE() {
			// The type 96 key column takes lPrec plus 1 bytes (6 + 1 = 7), as the type 1 text
			// columns do. The type 113 CONTENT column reserves 484 bytes.
			INVOTYPE_col = new List<stHdrOO4Ocol>(){
				new stHdrOO4Ocol{siColId=1,szName="InvOType",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7}
				,new stHdrOO4Ocol{siColId=2,szName="Description",siType=1,lPrec=30,lBegPos=9,lEndPos=40,lMaxLen=31}
				,new stHdrOO4Ocol{siColId=3,szName="IsExternal",siType=2,lPrec=5,lBegPos=42,lEndPos=50,lMaxLen=8}
				,new stHdrOO4Ocol{siColId=4,szName="FilePath",siType=1,lPrec=255,lBegPos=52,lEndPos=308,lMaxLen=256}
				,new stHdrOO4Ocol{siColId=5,szName="CONTENT",siType=113,lPrec=1,lBegPos=310,lEndPos=794,lMaxLen=484}
				,new stHdrOO4Ocol{siColId=6,szName="Inactive",siType=2,lPrec=5,lBegPos=796,lEndPos=804,lMaxLen=8}
			};
			List<stHdrOO4Oindex> localINVOTYPE_idx = new List<stHdrOO4Oindex>();
			localINVOTYPE_idx.Add(new stHdrOO4Oindex{szTableName="INVOTYPE",siIdxId=1,szName="INVOTYPE_PRIMARY",siPrimary=Convert.ToInt16(true),siUnique=Convert.ToInt16(true),siFldsInKey=1,lKeyLen=9,siColIdxId=new short[]{1}});
			// This unique, non-primary entry declares no key columns, and its three fields agree:
			// siFldsInKey and lKeyLen are 0 and siColIdxId is empty.
			localINVOTYPE_idx.Add(new stHdrOO4Oindex{szTableName="INVOTYPE",siIdxId=2,szName="SYS_IL0000035196C00005$$",siPrimary=Convert.ToInt16(false),siUnique=Convert.ToInt16(true),siFldsInKey=0,lKeyLen=0,siColIdxId=new short[]{}});
			INVOTYPE_idx = localINVOTYPE_idx;
			// siPrimaryIdx 0 points at INVOTYPE_PRIMARY, the first entry; lRecSize is Inactive's
			// lEndPos plus the gap, 804 + 2 = 806.
			INVOTYPE_tab = new stHdrOO4Otbl{szTableName="INVOTYPE",siNumCol=6,lRecSize=806,lBufSize=818,pColumn=INVOTYPE_col,siNumIdx=2,siPrimaryIdx=0,pIndex=INVOTYPE_idx};
		}
	}
}
