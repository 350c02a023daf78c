/*
 * Builds a fixed description of the DISPLOST table: eleven column entries, one index entry and a
 * table header that refers to both lists. The constructor fills the column and index lists first
 * and the header last, because the header's initializer reads them. GetTableDefn then hands back
 * that header.
 */
namespace DbUpgradeUtils.dbCheck704
{
	using System.Collections.Generic;
	using DbUpgradeUtils.dbCheckShared;
	public class DISPLOST	{
		public List<stHdrOO4Ocol> DISPLOST_col { get; set; }
		public List<stHdrOO4Oindex> DISPLOST_idx { get; set; }
		public stHdrOO4Otbl DISPLOST_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{
			return DISPLOST_tab;
		}
		public DISPLOST()
		{
			// Each column starts two positions after the previous one ends, and lEndPos is lBegPos
			// plus lMaxLen. For example, Provider ends at 10 + 11 = 21, so DispCode starts at 23.
			// siType 96 columns take lPrec plus one, so Kit's lPrec of 30 gives 31.
			DISPLOST_col = new List<stHdrOO4Ocol>{
				new stHdrOO4Ocol { siColId = 1, szName = "DispLost", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 2, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 },
				new stHdrOO4Ocol { siColId = 3, szName = "DispCode", siType = 96, lPrec = 6, lBegPos = 23, lEndPos = 30, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 4, szName = "Returned", siType = 2, lPrec = 5, lBegPos = 32, lEndPos = 40, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 5, szName = "Type", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 6, szName = "Kit", siType = 96, lPrec = 30, lBegPos = 52, lEndPos = 83, lMaxLen = 31 },
				new stHdrOO4Ocol { siColId = 7, szName = "Item", siType = 2, lPrec = 10, lBegPos = 85, lEndPos = 93, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 8, szName = "Sundry", siType = 96, lPrec = 6, lBegPos = 95, lEndPos = 102, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 9, szName = "Date", siType = 12, lPrec = 1, lBegPos = 104, lEndPos = 112, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 10, szName = "DReason", siType = 96, lPrec = 6, lBegPos = 114, lEndPos = 121, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 123, lEndPos = 131, lMaxLen = 8 }	};
			DISPLOST_idx = new List<stHdrOO4Oindex>
			{
				new stHdrOO4Oindex {szTableName="DISPLOST", siIdxId=1, szName="DISPLOST_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short []{1}} };
			// lRecSize is the last column's lEndPos plus two (131 + 2 = 133). siNumCol and
			// siNumIdx repeat the list counts, so they must change together with the lists above.
			DISPLOST_tab = new stHdrOO4Otbl { szTableName = "DISPLOST", siNumCol = 11, lRecSize = 133, lBufSize = 162, pColumn = DISPLOST_col, siNumIdx = 1, pIndex = DISPLOST_idx, siPrimaryIdx = 0 };
		}
	}
}
