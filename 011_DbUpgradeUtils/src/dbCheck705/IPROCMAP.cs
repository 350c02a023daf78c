/*
 * Declares the IPROCMAP table for dbCheck705 with three fixed-width type 96 columns and two
 * indexes of two columns each. The constructor assembles them, and GetTableDefn returns them as
 * one header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck705 {
	public class IPROCMAP {
		public System.Collections.Generic.List<stHdrOO4Ocol> IPROCMAP_col{get;set;}
		public System.Collections.Generic.List<stHdrOO4Oindex> IPROCMAP_idx{get;set;}
		public stHdrOO4Otbl IPROCMAP_tab{get;set;}
		public stHdrOO4Otbl GetTableDefn() { return IPROCMAP_tab; }
		public IPROCMAP() {
			IPROCMAP_col = new List<stHdrOO4Ocol>(){
				new stHdrOO4Ocol{siColId=1,szName="Company",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7}
				,new stHdrOO4Ocol{siColId=2,szName="ProcMapFrom",siType=96,lPrec=7,lBegPos=9,lEndPos=17,lMaxLen=8}
				,new stHdrOO4Ocol{siColId=3,szName="ProcMapTo",siType=96,lPrec=7,lBegPos=19,lEndPos=27,lMaxLen=8}
			};
			List<stHdrOO4Oindex> localIPROCMAP_idx = new List<stHdrOO4Oindex>();
			// Company (7 bytes) and ProcMapTo (8 bytes) each add their 2-byte gap, so 9 + 10 gives
			// lKeyLen 19.
			localIPROCMAP_idx.Add(new stHdrOO4Oindex{szTableName="IPROCMAP",siIdxId=1,szName="IPROCMAP_MAPTOKEY",siPrimary=Convert.ToInt16(false),siUnique=Convert.ToInt16(false),siFldsInKey=2,lKeyLen=19,siColIdxId=new short[]{1,3}});
			localIPROCMAP_idx.Add(new stHdrOO4Oindex{szTableName="IPROCMAP",siIdxId=2,szName="IPROCMAP_PK",siPrimary=Convert.ToInt16(true),siUnique=Convert.ToInt16(true),siFldsInKey=2,lKeyLen=19,siColIdxId=new short[]{1,2}});
			IPROCMAP_idx = localIPROCMAP_idx;
			// siPrimaryIdx 1 is the zero-based position of IPROCMAP_PK, the second Add; lRecSize
			// is 27 + 2 = 29.
			IPROCMAP_tab = new stHdrOO4Otbl{szTableName="IPROCMAP",siNumCol=3,lRecSize=29,lBufSize=34,pColumn=IPROCMAP_col,siNumIdx=2,siPrimaryIdx=1,pIndex=IPROCMAP_idx};
		}
	}
}
