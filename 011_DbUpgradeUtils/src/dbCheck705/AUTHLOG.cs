/*
 * Defines the AUTHLOG table layout: the constructor fills a ten-entry column list and a four-entry
 * index list, then wraps them in the table record that GetTableDefn returns.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
	public class AUTHLOG
	{
		public List<stHdrOO4Ocol> AUTHLOG_col { get; set; }
		public List<stHdrOO4Oindex> AUTHLOG_idx { get; set; }
		public stHdrOO4Otbl AUTHLOG_tab { get; set; }

		/// <summary>
		/// Returns the record built in the constructor, or whatever was later assigned to
		/// AUTHLOG_tab, because its setter is public.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
			return AUTHLOG_tab;
		}
		public AUTHLOG()
		{
			// AuthLogon and AuthType are sized as lPrec plus 1 (17 and 33), which is why AuthUser
			// starts at 29 and IsPINAttempt starts at 74 rather than on even ten-slot steps.
			AUTHLOG_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol() { siColId = 1, szName = "AuthLog", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 2, szName = "AuthLogon", siType = 96, lPrec = 16, lBegPos = 10, lEndPos = 27, lMaxLen = 17 },
				new stHdrOO4Ocol() { siColId = 3, szName = "AuthUser", siType = 2, lPrec = 10, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 4, szName = "AuthType", siType = 1, lPrec = 32, lBegPos = 39, lEndPos = 72, lMaxLen = 33 },
				new stHdrOO4Ocol() { siColId = 5, szName = "IsPINAttempt", siType = 2, lPrec = 5, lBegPos = 74, lEndPos = 82, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 6, szName = "Action", siType = 2, lPrec = 5, lBegPos = 84, lEndPos = 92, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 7, szName = "Date", siType = 12, lPrec = 1, lBegPos = 94, lEndPos = 102, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 8, szName = "Time", siType = 2, lPrec = 10, lBegPos = 104, lEndPos = 112, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 9, szName = "LogonUser", siType = 2, lPrec = 10, lBegPos = 114, lEndPos = 122, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 10, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 124, lEndPos = 132, lMaxLen = 8 }
            };
			// Each of the three non-primary indexes ends with Date and Time (ids 7, 8) after one
			// leading column. AUTHLOG_AUTHLOGON's lKeyLen of 39 is (17 + 2) + 10 + 10, and the
			// other two are 10 + 10 + 10. The entries appear in name order, matching siIdxId.
			AUTHLOG_idx = new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex() { szTableName = "AUTHLOG", siIdxId = 1, szName = "AUTHLOG_AUTHLOGON", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 39, siColIdxId = new short[] { 2, 7, 8 } },
				new stHdrOO4Oindex() { szTableName = "AUTHLOG", siIdxId = 2, szName = "AUTHLOG_AUTHUSER", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 3, 7, 8 } },
				new stHdrOO4Oindex() { szTableName = "AUTHLOG", siIdxId = 3, szName = "AUTHLOG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
				new stHdrOO4Oindex() { szTableName = "AUTHLOG", siIdxId = 4, szName = "AUTHLOG_STATIONID", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 10, 7, 8 } }
            };
			// siPrimaryIdx 2 is the zero-based slot of AUTHLOG_PRIMARY in pIndex, and lRecSize 134
			// is StationId's lEndPos of 132 plus 2.
			AUTHLOG_tab = new stHdrOO4Otbl()
			{
				szTableName = "AUTHLOG",
				siNumCol = 10,
				lRecSize = 134,
				lBufSize = 170,
				pColumn = AUTHLOG_col,
				siNumIdx = 4,
				siPrimaryIdx = 2,
				pIndex = AUTHLOG_idx
			};

		}
	}
}
