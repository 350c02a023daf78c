/*
 * Declares the ISETTING table for dbCheck705, with seven columns and two indexes. The constructor
 * builds them, and GetTableDefn exposes them as one header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck705 {
	public class ISETTING {
		public System.Collections.Generic.List<stHdrOO4Ocol> ISETTING_col{get;set;}
		public System.Collections.Generic.List<stHdrOO4Oindex> ISETTING_idx{get;set;}
		public stHdrOO4Otbl ISETTING_tab{get;set;}
		public stHdrOO4Otbl GetTableDefn() { return ISETTING_tab; }
		public ISETTING() {
			// The two 4000-character text columns take 4001 bytes each. Value therefore spans 298
			// to 4299 and Description starts at 4301, which pushes the record past 8000 bytes.
			ISETTING_col = new List<stHdrOO4Ocol>(){
				new stHdrOO4Ocol{siColId=1,szName="iSetting",siType=2,lPrec=5,lBegPos=0,lEndPos=8,lMaxLen=8}
				,new stHdrOO4Ocol{siColId=2,szName="Key",siType=1,lPrec=255,lBegPos=10,lEndPos=266,lMaxLen=256}
				,new stHdrOO4Ocol{siColId=3,szName="SettingType",siType=2,lPrec=5,lBegPos=268,lEndPos=276,lMaxLen=8}
				,new stHdrOO4Ocol{siColId=4,szName="iSettingGrp",siType=2,lPrec=5,lBegPos=278,lEndPos=286,lMaxLen=8}
				,new stHdrOO4Ocol{siColId=5,szName="Priority",siType=2,lPrec=5,lBegPos=288,lEndPos=296,lMaxLen=8}
				,new stHdrOO4Ocol{siColId=6,szName="Value",siType=1,lPrec=4000,lBegPos=298,lEndPos=4299,lMaxLen=4001}
				,new stHdrOO4Ocol{siColId=7,szName="Description",siType=1,lPrec=4000,lBegPos=4301,lEndPos=8302,lMaxLen=4001}
			};
			List<stHdrOO4Oindex> localISETTING_idx = new List<stHdrOO4Oindex>();
			localISETTING_idx.Add(new stHdrOO4Oindex{szTableName="ISETTING",siIdxId=1,szName="ISETTING_KEY_IDX",siPrimary=Convert.ToInt16(false),siUnique=Convert.ToInt16(false),siFldsInKey=1,lKeyLen=0,siColIdxId=new short[1]});
			// ISETTING_PK keys on the 8-byte iSetting column plus its gap, giving lKeyLen 10.
			localISETTING_idx.Add(new stHdrOO4Oindex{szTableName="ISETTING",siIdxId=2,szName="ISETTING_PK",siPrimary=Convert.ToInt16(true),siUnique=Convert.ToInt16(true),siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{1}});
			ISETTING_idx = localISETTING_idx;
			// siPrimaryIdx 1 matches the zero-based position of ISETTING_PK, and lRecSize is 8302
			// + 2 = 8304.
			ISETTING_tab = new stHdrOO4Otbl{szTableName="ISETTING",siNumCol=7,lRecSize=8304,lBufSize=8322,pColumn=ISETTING_col,siNumIdx=2,siPrimaryIdx=1,pIndex=ISETTING_idx};
		}
	}
}
