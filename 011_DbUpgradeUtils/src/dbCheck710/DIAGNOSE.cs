/*
 * Defines the DIAGNOSE table: five columns, a non-unique index on Complaint and a unique primary
 * index on Auto, both held by the record GetTableDefn returns. The constructor builds the column
 * and index lists first, then the table record that references them.
 */
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
	{
	public class DIAGNOSE
		{
		public List<stHdrOO4Ocol> DIAGNOSE_col { get; set; }
		public List<stHdrOO4Oindex> DIAGNOSE_idx { get; set; }
		public stHdrOO4Otbl DIAGNOSE_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
			{
			return DIAGNOSE_tab;
			}


		public DIAGNOSE()
			{
			
			// Diag_Desc spans bytes 30 to 286 (lMaxLen 256), so DiagCode begins at 288 and the
			// record ends at 297+2 = 299.
			DIAGNOSE_col = new List<stHdrOO4Ocol>() { 
			new stHdrOO4Ocol{siColId=1,szName="Auto",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
			new stHdrOO4Ocol{siColId=2,szName="Complaint",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
			new stHdrOO4Ocol{siColId=3,szName="LineNum",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8},
			new stHdrOO4Ocol{siColId=4,szName="Diag_Desc",siType=96,lPrec=255,lBegPos=30,lEndPos=286,lMaxLen=256},
			new stHdrOO4Ocol{siColId=5,szName="DiagCode",siType=96,lPrec=8,lBegPos=288,lEndPos=297,lMaxLen=9}};
			
			// Both indexes key a single 8-byte column, hence lKeyLen 10; the non-unique one is
			// listed first, so the primary is at position 1.
			DIAGNOSE_idx = new List<stHdrOO4Oindex>(){	new stHdrOO4Oindex{szTableName="DIAGNOSE",siIdxId=1,szName="DIAGNOSE_COMPLAINT",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10	,siColIdxId=new short[]{2}},
			new stHdrOO4Oindex{szTableName="DIAGNOSE",siIdxId=2,szName="DIAGNOSE_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10	,siColIdxId=new short[]{1}}	};
			
			DIAGNOSE_tab = new stHdrOO4Otbl{szTableName="DIAGNOSE",siNumCol=5,lRecSize=299,lBufSize=314,pColumn=DIAGNOSE_col,siNumIdx=2,siPrimaryIdx=1, pIndex=DIAGNOSE_idx};
			}
		}
	}
