/*
 * Describes the DIAGSYN table: DiagCode and a 101-byte Synonym column, keyed together by one
 * unique primary index, all reachable through GetTableDefn.
 */
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
	{
	public class DIAGSYN
		{
		public List<stHdrOO4Ocol> DIAGSYN_col { get; set; }
		public List<stHdrOO4Oindex> DIAGSYN_idx { get; set; }
		public stHdrOO4Otbl DIAGSYN_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
			{
			return DIAGSYN_tab;
			}


		public DIAGSYN()
			{
			
			DIAGSYN_col = new List<stHdrOO4Ocol>() { 
			new stHdrOO4Ocol{siColId=1,szName="DiagCode",siType=96,lPrec=8,lBegPos=0,lEndPos=9,lMaxLen=9},
			new stHdrOO4Ocol{siColId=2,szName="Synonym",siType=1,lPrec=100,lBegPos=11,lEndPos=112,lMaxLen=101}};
			
			// lKeyLen 114 = (9+2)+(101+2), the full record, so a wider Synonym must change lKeyLen
			// and lRecSize together.
			DIAGSYN_idx = new List<stHdrOO4Oindex>(){	new stHdrOO4Oindex{szTableName="DIAGSYN",siIdxId=1,szName="DIAGSYN_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=114	,siColIdxId=new short[]{1,2}}	};
			
			DIAGSYN_tab = new stHdrOO4Otbl{szTableName="DIAGSYN",siNumCol=2,lRecSize=114,lBufSize=118,pColumn=DIAGSYN_col,siNumIdx=1,siPrimaryIdx=0, pIndex=DIAGSYN_idx};
			}
		}
	}
