/*
 * Describes the DIAGNO table: five fixed-offset columns and one unique primary index, held
 * together by the table record GetTableDefn returns.
 */
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
	{
	public class DIAGNO
		{
		public List<stHdrOO4Ocol> DIAGNO_col { get; set; }
		public List<stHdrOO4Oindex> DIAGNO_idx { get; set; }
		public stHdrOO4Otbl DIAGNO_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
			{
			return DIAGNO_tab;
			}


		public DIAGNO()
			{
			
			DIAGNO_col = new List<stHdrOO4Ocol>() { 
			new stHdrOO4Ocol{siColId=1,szName="Code",siType=96,lPrec=10,lBegPos=0,lEndPos=11,lMaxLen=11},
			new stHdrOO4Ocol{siColId=2,szName="Description",siType=1,lPrec=80,lBegPos=13,lEndPos=94,lMaxLen=81},
			new stHdrOO4Ocol{siColId=3,szName="ICDType",siType=2,lPrec=5,lBegPos=96,lEndPos=104,lMaxLen=8},
			new stHdrOO4Ocol{siColId=4,szName="MapCode",siType=96,lPrec=10,lBegPos=106,lEndPos=117,lMaxLen=11},
			new stHdrOO4Ocol{siColId=5,szName="Inactive",siType=2,lPrec=5,lBegPos=119,lEndPos=127,lMaxLen=8}};
			
			// The primary key skips column 2: it combines Code and ICDType, siColIdxId {1,3}, so
			// lKeyLen is (11+2)+(8+2)=23 rather than a contiguous byte range.
			DIAGNO_idx = new List<stHdrOO4Oindex>(){	new stHdrOO4Oindex{szTableName="DIAGNO",siIdxId=1,szName="DIAGNO_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=23	,siColIdxId=new short[]{1,3}}	};
			
			// With a single index, siPrimaryIdx 0 points at the only entry.
			DIAGNO_tab = new stHdrOO4Otbl{szTableName="DIAGNO",siNumCol=5,lRecSize=129,lBufSize=146,pColumn=DIAGNO_col,siNumIdx=1,siPrimaryIdx=0, pIndex=DIAGNO_idx};
			}
		}
	}
