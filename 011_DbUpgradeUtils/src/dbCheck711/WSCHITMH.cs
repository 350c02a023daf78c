/*
 * Describes a table as literal data, built the same way: columns, then indexes, then a table
 * descriptor holding both, returned by GetTableDefn. Its columns repeat WSCHITEM's in the same
 * order behind one extra leading column, WSchItmH. That moves every later offset 10 positions
 * further on, and the primary key moves to the new column.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
	public class WSCHITMH
	{
		public List<stHdrOO4Ocol> WSCHITMH_col { get; set; }
		public List<stHdrOO4Oindex> WSCHITMH_idx {get; set;}
		public stHdrOO4Otbl WSCHITMH_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return WSCHITMH_tab;
		}

		public WSCHITMH()
		{

			// The spacing rule matches WSCHITEM: each column starts two positions after the
			// previous end. For example, PGroup runs 90 to 97 with lMaxLen 7 (lPrec 6 + 1 for type
			// 96), so Deleted starts at 99.
			this.WSCHITMH_col = new List<stHdrOO4Ocol>()
			{
				/* WSCHITMH_col[columns] */
				new stHdrOO4Ocol() { siColId = 1, szName = "WSchItmH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, // 0
				new stHdrOO4Ocol() { siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, // 1
				new stHdrOO4Ocol() { siColId = 3, szName = "WorkschdId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, // 2
				new stHdrOO4Ocol() { siColId = 4, szName = "Weekday", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }, // 3
				new stHdrOO4Ocol() { siColId = 5, szName = "StartTime", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }, // 4
				new stHdrOO4Ocol() { siColId = 6, szName = "EndTime", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 }, // 5
				new stHdrOO4Ocol() { siColId = 7, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8 }, // 6
				new stHdrOO4Ocol() { siColId = 8, szName = "NumChairs", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8 }, // 7
				new stHdrOO4Ocol() { siColId = 9, szName = "ClinicTime", siType = 2, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8 }, // 8
				new stHdrOO4Ocol() { siColId = 10, szName = "PGroup", siType = 96, lPrec = 6, lBegPos = 90, lEndPos = 97, lMaxLen = 7 }, // 9
				new stHdrOO4Ocol() { siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 99, lEndPos = 107, lMaxLen = 8 }, // 10
				new stHdrOO4Ocol() { siColId = 12, szName = "AuditId", siType = 2, lPrec = 10, lBegPos = 109, lEndPos = 117, lMaxLen = 8 }, // 11
				new stHdrOO4Ocol() { siColId = 13, szName = "ReserveChangeDate", siType = 12, lPrec = 1, lBegPos = 119, lEndPos = 127, lMaxLen = 8 }, // 12
				new stHdrOO4Ocol() { siColId = 14, szName = "BreakT", siType = 2, lPrec = 10, lBegPos = 129, lEndPos = 137, lMaxLen = 8 }, // 13
				new stHdrOO4Ocol() { siColId = 15, szName = "UseSharedChairs", siType = 2, lPrec = 5, lBegPos = 139, lEndPos = 147, lMaxLen = 8 }, // 14
			}; // WSCHITMH_col 


List<stHdrOO4Oindex> tempList;
			{
/* WSCHITMH_idx[indexes] */
				var temp = new List<stHdrOO4Oindex>();
				tempList = temp;
				// Listed first although it is not primary. Id, siColId 2, is only a non-unique key
				// here.
				tempList.Add(new stHdrOO4Oindex
				{
					szTableName = "WSCHITMH",
					siIdxId = 1,
					szName = "WSCHITMH_ID",
					siPrimary = 0,
					siUnique = 0,
					siFldsInKey = 1, /* plus 4 more if varying */
					lKeyLen = 10,
					siColIdxId = new short[] { 2 }
				});
				// The primary index sits second in the list, which is why siPrimaryIdx below is 1.
				// Swapping these two Adds would require changing it to 0.
				tempList.Add(new stHdrOO4Oindex
				{
					szTableName = "WSCHITMH",
					siIdxId = 2,
					szName = "WSCHITMH_PRIMARY",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 1, /* plus 4 more if varying */
					lKeyLen = 10,
					siColIdxId = new short[] { 1 }
				});
				WSCHITMH_idx = temp;
			} // WSCHITMH_idx

			// siNumCol 15 and siNumIdx 2 match the list counts. lRecSize 149 is the last lEndPos
			// (147) plus 2, ten more than WSCHITEM's 139 because of the extra leading column.
			WSCHITMH_tab = new stHdrOO4Otbl
			{
				szTableName = "WSCHITMH",
				siNumCol = 15,
				lRecSize = 149,
				lBufSize = 226,
				pColumn = WSCHITMH_col,
				siNumIdx = 2,
				siPrimaryIdx = 1,
				pIndex = WSCHITMH_idx
			};
        }
    }
}
