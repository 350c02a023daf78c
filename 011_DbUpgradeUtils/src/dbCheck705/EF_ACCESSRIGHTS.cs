/*
 * Describes the EF_ACCESSRIGHTS table as literal data. The constructor fills a column list and an
 * index list, then builds a header that holds those same list instances, and GetTableDefn returns
 * that header. Counts, offsets and sizes are all typed in, so they must be kept consistent by
 * hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck705
{
	public class EF_ACCESSRIGHTS
	{
		

		public List<stHdrOO4Ocol> EF_ACCESSRIGHTS_col {get;set;}
		public List<stHdrOO4Oindex> EF_ACCESSRIGHTS_idx {get; set;}
		public stHdrOO4Otbl EF_ACCESSRIGHTS_tab {get; set;}
		
		public stHdrOO4Otbl GetTableDefn()
		{
 			return EF_ACCESSRIGHTS_tab;
		}
		
		public EF_ACCESSRIGHTS()
		{
			EF_ACCESSRIGHTS_col = new List<stHdrOO4Ocol>() {
	new() {
		// Each column ends at lBegPos + lMaxLen and the next one begins 2 bytes later: Id runs
		// from 0 to 33, so AccessProfileId starts at 35.
		siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33
	},
	new() {
		siColId = 2, szName = "AccessProfileId", siType = 96, lPrec = 32, lBegPos = 35, lEndPos = 68, lMaxLen = 33
	},
	new() {
		siColId = 3, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 70, lEndPos = 78, lMaxLen = 8
	},
	new() {
		siColId = 4, szName = "Access", siType = 2, lPrec = 5, lBegPos = 80, lEndPos = 88, lMaxLen = 8
	},
	new() {
		siColId = 5, szName = "CanApprove", siType = 2, lPrec = 5, lBegPos = 90, lEndPos = 98, lMaxLen = 8
	},
	new() {
		siColId = 6, szName = "CanDeny", siType = 2, lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8
	},
	new() {
		siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 110, lEndPos = 118, lMaxLen = 8
	}
};
			EF_ACCESSRIGHTS_idx = new List<stHdrOO4Oindex>() {
	new() {
		szTableName = "EF_ACCESSRIGHTS", siIdxId = 1, szName = "EF_ACCESSRIGHTS_AIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 7,  } 
	},
	new() {
		szTableName = "EF_ACCESSRIGHTS", siIdxId = 2, szName = "EF_ACCESSRIGHTS_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 1,  } 
	}
};
			// lRecSize 120 is the last lEndPos, 118, plus 2. siPrimaryIdx 1 is the 0-based list
			// position of EF_ACCESSRIGHTS_PK, not its siIdxId.
			EF_ACCESSRIGHTS_tab = new stHdrOO4Otbl() {
				szTableName = "EF_ACCESSRIGHTS", 
				siNumCol=7, 
				lRecSize=120, 
				lBufSize=154,
				pColumn=EF_ACCESSRIGHTS_col,
				siNumIdx = 2,
				siPrimaryIdx = 1,
				pIndex = EF_ACCESSRIGHTS_idx
			};
		}
	}
}
