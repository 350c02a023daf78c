/*
 * Supplies the CAPREQIT table definition built in the constructor: six stHdrOO4Ocol columns, three
 * stHdrOO4Oindex entries, and a stHdrOO4Otbl referring to both lists, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
	public class CAPREQIT
	{
		public List<stHdrOO4Ocol> CAPREQIT_col { get; set; }
		public List<stHdrOO4Oindex> CAPREQIT_idx { get; set; }
		/// <summary>
		/// Built after both lists because it holds them as pColumn and pIndex. lRecSize 60 is
		/// UpdateAudit's lEndPos of 58 plus two.
		/// </summary>
		public stHdrOO4Otbl CAPREQIT_tab { get; set; }


		public stHdrOO4Otbl GetTableDefn()
		{
			return (CAPREQIT_tab);
		}


		public CAPREQIT()
		{
			// Populate Column Info
			
			CAPREQIT_col = new List<stHdrOO4Ocol> {
				new stHdrOO4Ocol { siColId=1, szName="CApReqIt", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
				new stHdrOO4Ocol { siColId=2, szName="CApReq", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
				new stHdrOO4Ocol { siColId=3, szName="Type", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8},
				new stHdrOO4Ocol { siColId=4, szName="Id", siType=2, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8},
				new stHdrOO4Ocol { siColId=5, szName="Status", siType=2, lPrec=5, lBegPos=40, lEndPos=48, lMaxLen=8},
				new stHdrOO4Ocol { siColId=6, szName="UpdateAudit", siType=2, lPrec=10, lBegPos=50, lEndPos=58, lMaxLen=8}			
				       };
			
			
			// Populate Index Info
			
			CAPREQIT_idx = new List<stHdrOO4Oindex>();
			
			// Single-column key on CApReq, siColId 2.
			CAPREQIT_idx.Add(new stHdrOO4Oindex{szTableName="CAPREQIT", siIdxId=1, szName="CAPREQIT_CAPREQ", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId= new short[] { 2 }});
			// Second in the list, so the table's zero-based siPrimaryIdx is 1.
			CAPREQIT_idx.Add(new stHdrOO4Oindex{szTableName="CAPREQIT", siIdxId=2, szName="CAPREQIT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId= new short[] { 1 }});
			// Two-column key over Type and Id, siColId 3 and 4. lKeyLen is (8 + 2) + (8 + 2) = 20,
			// and siFldsInKey equals the array length.
			CAPREQIT_idx.Add(new stHdrOO4Oindex{szTableName="CAPREQIT", siIdxId=3, szName="CAPREQIT_TYPEID", siPrimary=0, siUnique=0, siFldsInKey=2, lKeyLen=20, siColIdxId= new short[] { 3,4 }});
			
			// Populate TABLE Info
			
			CAPREQIT_tab = new stHdrOO4Otbl{szTableName="CAPREQIT", siNumCol=6, lRecSize=60, lBufSize=90, pColumn=CAPREQIT_col, siNumIdx=3, siPrimaryIdx=1, pIndex=CAPREQIT_idx};
    }
	}
}
