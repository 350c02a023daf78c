/*
 * Describes the DISPREQ table as eleven column entries, three index entries and a header that ties
 * them together. All of it is built in the constructor and returned unchanged by GetTableDefn.
 */
namespace DbUpgradeUtils.dbCheck704
{
	using System.Collections.Generic;
	using DbUpgradeUtils.dbCheckShared;
	public class DISPREQ	{
		public List<stHdrOO4Ocol> DISPREQ_col { get; set; }
		public List<stHdrOO4Oindex> DISPREQ_idx { get; set; }
		public stHdrOO4Otbl DISPREQ_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{
			return DISPREQ_tab;
		}
		public DISPREQ()
		{
			DISPREQ_col = new List<stHdrOO4Ocol>{
				new stHdrOO4Ocol { siColId = 1, szName = "DispReq", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 2, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 },
				new stHdrOO4Ocol { siColId = 3, szName = "Order", siType = 2, lPrec = 10, lBegPos = 23, lEndPos = 31, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 4, szName = "DispCode", siType = 96, lPrec = 6, lBegPos = 33, lEndPos = 40, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 5, szName = "Type", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 6, szName = "KitType", siType = 96, lPrec = 6, lBegPos = 52, lEndPos = 59, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 7, szName = "Sundry", siType = 96, lPrec = 6, lBegPos = 61, lEndPos = 68, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 8, szName = "Date", siType = 12, lPrec = 1, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 9, szName = "Time", siType = 2, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 10, szName = "DateOut", siType = 12, lPrec = 1, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 11, szName = "TimeOut", siType = 2, lPrec = 10, lBegPos = 100, lEndPos = 108, lMaxLen = 8 }	};
			// Each index's lKeyLen is its key column's lMaxLen plus two: DateOut has lMaxLen 8,
			// giving 10, and Provider has 11, giving 13. siColIdxId holds siColId values, which
			// start at 1, not zero-based list positions; for example, 10 names DateOut.
			DISPREQ_idx = new List<stHdrOO4Oindex>{
				new stHdrOO4Oindex {szTableName="DISPREQ", siIdxId=1, szName="DISPREQ_DATEOUT", siPrimary=0, siUnique=0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short []{10}},
				new stHdrOO4Oindex {szTableName="DISPREQ", siIdxId=2, szName="DISPREQ_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short []{1}},
				new stHdrOO4Oindex {szTableName="DISPREQ", siIdxId=3, szName="DISPREQ_PROVIDER", siPrimary=0, siUnique=0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short []{2}} };
			// siPrimaryIdx is the zero-based position of the entry marked siPrimary = 1. Here the
			// primary index is the second of three, so the value is 1, while the other tables here
			// use 0 because their primary index comes first. Reordering the index list means
			// updating this value. The header reads both lists, so it has to be built after them.
			DISPREQ_tab = new stHdrOO4Otbl { szTableName = "DISPREQ", siNumCol = 11, lRecSize = 110, lBufSize = 154, pColumn = DISPREQ_col, siNumIdx = 3, pIndex = DISPREQ_idx, siPrimaryIdx = 1 };
		}
	}
}
