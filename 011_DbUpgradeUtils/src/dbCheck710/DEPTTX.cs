/*
 * Describes the DEPTTX table: six column records at fixed byte offsets, a three-column unique
 * primary index, and a table record that GetTableDefn returns. The constructor builds the two
 * lists before the table record that refers to them.
 */
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
	{
	public class DEPTTX
		{
		public List<stHdrOO4Ocol> DEPTTX_col { get; set; }
		public List<stHdrOO4Oindex> DEPTTX_idx { get; set; }
		public stHdrOO4Otbl DEPTTX_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
			{
			return DEPTTX_tab;
			}


		public DEPTTX()
			{
			
			DEPTTX_col = new List<stHdrOO4Ocol>() { 
			new stHdrOO4Ocol{siColId=1,szName="Batch",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
			new stHdrOO4Ocol{siColId=2,szName="Department",siType=96,lPrec=6,lBegPos=10,lEndPos=17,lMaxLen=7},
			new stHdrOO4Ocol{siColId=3,szName="HistoryLast",siType=2,lPrec=10,lBegPos=19,lEndPos=27,lMaxLen=8},
			new stHdrOO4Ocol{siColId=4,szName="InDeptLast",siType=2,lPrec=5,lBegPos=29,lEndPos=37,lMaxLen=8},
			new stHdrOO4Ocol{siColId=5,szName="HistoryPrior",siType=2,lPrec=10,lBegPos=39,lEndPos=47,lMaxLen=8},
			new stHdrOO4Ocol{siColId=6,szName="InDeptPrior",siType=2,lPrec=5,lBegPos=49,lEndPos=57,lMaxLen=8}};
			
			// siColIdxId holds siColId values, not list positions; key length 29 is
			// (8+2)+(7+2)+(8+2).
			DEPTTX_idx = new List<stHdrOO4Oindex>(){	new stHdrOO4Oindex{szTableName="DEPTTX",siIdxId=1,szName="DEPTTX_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=3,lKeyLen=29	,siColIdxId=new short[]{1,2,3}}	};
			
			// The lists must be built before this line, or pColumn and pIndex would receive null;
			// lRecSize 59 is the last column's lEndPos 57 plus two.
			DEPTTX_tab = new stHdrOO4Otbl{szTableName="DEPTTX",siNumCol=6,lRecSize=59,lBufSize=82,pColumn=DEPTTX_col,siNumIdx=1,siPrimaryIdx=0, pIndex=DEPTTX_idx};
			}
		}
	}
