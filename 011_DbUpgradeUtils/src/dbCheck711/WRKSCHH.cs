/*
 * Describes a second table as literal data, built the same way: columns, then indexes, then a
 * table descriptor holding both, returned by GetTableDefn. Its columns repeat WORKSCHD's in the
 * same order behind one extra leading column, WrkSchH. Every later offset therefore sits 10
 * positions further on, and the primary key moves to that new column.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
	public class WRKSCHH 
	{
		public List<stHdrOO4Ocol> WRKSCHH_col { get; set; }
		public List<stHdrOO4Oindex> WRKSCHH_idx {get; set;}
		public stHdrOO4Otbl WRKSCHH_tab { get; set; }

		/// <summary>
		/// Returns whatever WRKSCHH_tab holds when called, which the public setter may have
		/// replaced after construction.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
			return WRKSCHH_tab;
		}

		public WRKSCHH()
		{

			// Offsets follow the same rule as WORKSCHD: each column starts two positions after the
			// previous end, and lMaxLen equals lEndPos minus lBegPos. For example, Provider runs
			// 20 to 31 with lMaxLen 11, because type 96 columns take lPrec + 1.
			this.WRKSCHH_col = new List<stHdrOO4Ocol>()
			{
				/* WRKSCHH_col[columns] */
				new stHdrOO4Ocol() { siColId = 1, szName = "WrkSchH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, // 0
				new stHdrOO4Ocol() { siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, // 1
				new stHdrOO4Ocol() { siColId = 3, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 20, lEndPos = 31, lMaxLen = 11 }, // 2
				new stHdrOO4Ocol() { siColId = 4, szName = "Description", siType = 96, lPrec = 30, lBegPos = 33, lEndPos = 64, lMaxLen = 31 }, // 3
				new stHdrOO4Ocol() { siColId = 5, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 66, lEndPos = 74, lMaxLen = 8 }, // 4
				new stHdrOO4Ocol() { siColId = 6, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 76, lEndPos = 84, lMaxLen = 8 }, // 5
				new stHdrOO4Ocol() { siColId = 7, szName = "Monday", siType = 2, lPrec = 5, lBegPos = 86, lEndPos = 94, lMaxLen = 8 }, // 6
				new stHdrOO4Ocol() { siColId = 8, szName = "Tuesday", siType = 2, lPrec = 5, lBegPos = 96, lEndPos = 104, lMaxLen = 8 }, // 7
				new stHdrOO4Ocol() { siColId = 9, szName = "Wednesday", siType = 2, lPrec = 5, lBegPos = 106, lEndPos = 114, lMaxLen = 8 }, // 8
				new stHdrOO4Ocol() { siColId = 10, szName = "Thursday", siType = 2, lPrec = 5, lBegPos = 116, lEndPos = 124, lMaxLen = 8 }, // 9
				new stHdrOO4Ocol() { siColId = 11, szName = "Friday", siType = 2, lPrec = 5, lBegPos = 126, lEndPos = 134, lMaxLen = 8 }, // 10
				new stHdrOO4Ocol() { siColId = 12, szName = "Saturday", siType = 2, lPrec = 5, lBegPos = 136, lEndPos = 144, lMaxLen = 8 }, // 11
				new stHdrOO4Ocol() { siColId = 13, szName = "Sunday", siType = 2, lPrec = 5, lBegPos = 146, lEndPos = 154, lMaxLen = 8 }, // 12
				new stHdrOO4Ocol() { siColId = 14, szName = "Cycle", siType = 2, lPrec = 5, lBegPos = 156, lEndPos = 164, lMaxLen = 8 }, // 13
				new stHdrOO4Ocol() { siColId = 15, szName = "CycleStart", siType = 12, lPrec = 1, lBegPos = 166, lEndPos = 174, lMaxLen = 8 }, // 14
				new stHdrOO4Ocol() { siColId = 16, szName = "WorkSchType", siType = 2, lPrec = 5, lBegPos = 176, lEndPos = 184, lMaxLen = 8 }, // 15
				new stHdrOO4Ocol() { siColId = 17, szName = "ExcWorkSchId", siType = 2, lPrec = 10, lBegPos = 186, lEndPos = 194, lMaxLen = 8 }, // 16
				new stHdrOO4Ocol() { siColId = 18, szName = "User", siType = 2, lPrec = 10, lBegPos = 196, lEndPos = 204, lMaxLen = 8 }, // 17
				new stHdrOO4Ocol() { siColId = 19, szName = "Type", siType = 2, lPrec = 5, lBegPos = 206, lEndPos = 214, lMaxLen = 8 }, // 18
				new stHdrOO4Ocol() { siColId = 20, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 216, lEndPos = 224, lMaxLen = 8 }, // 19
				new stHdrOO4Ocol() { siColId = 21, szName = "AuditId", siType = 2, lPrec = 10, lBegPos = 226, lEndPos = 234, lMaxLen = 8 }, // 20
				new stHdrOO4Ocol() { siColId = 22, szName = "CycleType", siType = 2, lPrec = 5, lBegPos = 236, lEndPos = 244, lMaxLen = 8 }, // 21
				new stHdrOO4Ocol() { siColId = 23, szName = "CycleFrq", siType = 2, lPrec = 5, lBegPos = 246, lEndPos = 254, lMaxLen = 8 }, // 22
			}; // WRKSCHH_col 



List<stHdrOO4Oindex> tempList;
			{
/* WRKSCHH_idx[indexes] */
				var temp = new List<stHdrOO4Oindex>();
				tempList = temp;
				// Listed first although it is not the primary index. Id here is an ordinary
				// non-unique key on siColId 2, not the record's own key.
				tempList.Add(new stHdrOO4Oindex
				{
					szTableName = "WRKSCHH",
					siIdxId = 1,
					szName = "WRKSCHH_ID",
					siPrimary = 0,
					siUnique = 0,
					siFldsInKey = 1, /* plus 4 more if varying */
					lKeyLen = 10,
					siColIdxId = new short[] { 2 }
				});
				// The primary index is second in the list, so the table descriptor's siPrimaryIdx
				// must be 1, not 0. Reordering these Adds means changing siPrimaryIdx too.
				tempList.Add(new stHdrOO4Oindex
				{
					szTableName = "WRKSCHH",
					siIdxId = 2,
					szName = "WRKSCHH_PRIMARY",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 1, /* plus 4 more if varying */
					lKeyLen = 10,
					siColIdxId = new short[] { 1 }
				});
				WRKSCHH_idx = temp;
			} // WRKSCHH_idx

			// siNumCol 23 and siNumIdx 2 match the list counts. lRecSize 256 is the last lEndPos
			// (254) plus 2. siPrimaryIdx 1 points at WRKSCHH_PRIMARY, whose siIdxId is 2.
			WRKSCHH_tab = new stHdrOO4Otbl
			{
				szTableName = "WRKSCHH",
				siNumCol = 23,
				lRecSize = 256,
				lBufSize = 378,
				pColumn = WRKSCHH_col,
				siNumIdx = 2,
				siPrimaryIdx = 1,
				pIndex = WRKSCHH_idx
			};
        }
    }
}
