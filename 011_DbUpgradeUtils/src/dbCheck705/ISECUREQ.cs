/*
 * Declares the two-column ISECUREQ table for dbCheck705 and its two indexes. The constructor
 * bundles them into the header that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck705 {
	public class ISECUREQ {
		public System.Collections.Generic.List<stHdrOO4Ocol> ISECUREQ_col{get;set;}
		public System.Collections.Generic.List<stHdrOO4Oindex> ISECUREQ_idx{get;set;}
		public stHdrOO4Otbl ISECUREQ_tab{get;set;}
		public stHdrOO4Otbl GetTableDefn() { return ISECUREQ_tab; }
		public ISECUREQ() {
			ISECUREQ_col = new List<stHdrOO4Ocol>(){
				new stHdrOO4Ocol{siColId=1,szName="iSecureQ",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8}
				,new stHdrOO4Ocol{siColId=2,szName="Description",siType=1,lPrec=80,lBegPos=10,lEndPos=91,lMaxLen=81}
			};
			List<stHdrOO4Oindex> localISECUREQ_idx = new List<stHdrOO4Oindex>();
			localISECUREQ_idx.Add(new stHdrOO4Oindex{szTableName="ISECUREQ",siIdxId=1,szName="ISECUREQ_PRIMARY",siPrimary=Convert.ToInt16(true),siUnique=Convert.ToInt16(true),siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{1}});
			// This unique key covers both columns: 10 for the integer plus 81 + 2 for Description
			// gives lKeyLen 93.
			localISECUREQ_idx.Add(new stHdrOO4Oindex{szTableName="ISECUREQ",siIdxId=2,szName="ISECUREQ_UK1",siPrimary=Convert.ToInt16(false),siUnique=Convert.ToInt16(true),siFldsInKey=2,lKeyLen=93,siColIdxId=new short[]{1,2}});
			ISECUREQ_idx = localISECUREQ_idx;
			// lRecSize 93 is Description's lEndPos 91 plus 2; siPrimaryIdx 0 selects
			// ISECUREQ_PRIMARY.
			ISECUREQ_tab = new stHdrOO4Otbl{szTableName="ISECUREQ",siNumCol=2,lRecSize=93,lBufSize=94,pColumn=ISECUREQ_col,siNumIdx=2,siPrimaryIdx=0,pIndex=ISECUREQ_idx};
		}
	}
}
