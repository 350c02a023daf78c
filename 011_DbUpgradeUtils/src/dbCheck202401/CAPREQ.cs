/*
 * Describes the CAPREQ table as fixed data built by the constructor: ten stHdrOO4Ocol column
 * entries, a single primary index on the first column, and a stHdrOO4Otbl that references both
 * lists. GetTableDefn returns that table object to callers.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
	public class CAPREQ
	{
		public List<stHdrOO4Ocol> CAPREQ_col { get; set; }
		public List<stHdrOO4Oindex> CAPREQ_idx { get; set; }
		/// <summary>
		/// Must be assigned after CAPREQ_col and CAPREQ_idx, which it stores as pColumn and pIndex.
		/// Its siNumCol of 10 and siNumIdx of 1 match the counts of those lists.
		/// </summary>
		public stHdrOO4Otbl CAPREQ_tab { get; set; }


		public stHdrOO4Otbl GetTableDefn()
		{
			return (CAPREQ_tab);
		}


		/// <summary>
		/// The record layout runs from offset 0 to UpdateAudit's lEndPos of 101, and lRecSize adds
		/// two to make 103.
		/// </summary>
		public CAPREQ()
		{
			// Populate Column Info
			
			CAPREQ_col = new List<stHdrOO4Ocol> {
				new stHdrOO4Ocol { siColId=1, szName="CApReq", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
				new stHdrOO4Ocol { siColId=2, szName="ReqType", siType=2, lPrec=5, lBegPos=10, lEndPos=18, lMaxLen=8},
				new stHdrOO4Ocol { siColId=3, szName="User", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8},
				new stHdrOO4Ocol { siColId=4, szName="Producer", siType=96, lPrec=10, lBegPos=30, lEndPos=41, lMaxLen=11},
				new stHdrOO4Ocol { siColId=5, szName="EntryAudit", siType=2, lPrec=10, lBegPos=43, lEndPos=51, lMaxLen=8},
				new stHdrOO4Ocol { siColId=6, szName="Patient", siType=2, lPrec=10, lBegPos=53, lEndPos=61, lMaxLen=8},
				new stHdrOO4Ocol { siColId=7, szName="Clinic", siType=2, lPrec=10, lBegPos=63, lEndPos=71, lMaxLen=8},
				new stHdrOO4Ocol { siColId=8, szName="Chair", siType=2, lPrec=10, lBegPos=73, lEndPos=81, lMaxLen=8},
				new stHdrOO4Ocol { siColId=9, szName="State", siType=2, lPrec=5, lBegPos=83, lEndPos=91, lMaxLen=8},
				new stHdrOO4Ocol { siColId=10, szName="UpdateAudit", siType=2, lPrec=10, lBegPos=93, lEndPos=101, lMaxLen=8}			
				       };
			
			
			// Populate Index Info
			
			CAPREQ_idx = new List<stHdrOO4Oindex>();
			
			// The key is on CApReq, whose lMaxLen is 8, so lKeyLen is 8 + 2 = 10. With only one
			// index, siPrimaryIdx is 0.
			CAPREQ_idx.Add(new stHdrOO4Oindex{szTableName="CAPREQ", siIdxId=1, szName="CAPREQ_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId= new short[] { 1 }});
			
			// Populate TABLE Info
			
			CAPREQ_tab = new stHdrOO4Otbl{szTableName="CAPREQ", siNumCol=10, lRecSize=103, lBufSize=154, pColumn=CAPREQ_col, siNumIdx=1, siPrimaryIdx=0, pIndex=CAPREQ_idx};
    }
	}
}
