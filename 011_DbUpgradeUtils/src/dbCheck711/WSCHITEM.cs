/*
 * Describes one stored table as literal data. The constructor builds fourteen column descriptors
 * and two index descriptors, then a table descriptor that holds both lists with their counts and
 * sizes. GetTableDefn returns that descriptor. The descriptor reads the lists, so it has to be
 * assigned after them.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
	public class WSCHITEM
	{
		public List<stHdrOO4Ocol> WSCHITEM_col { get; set; }
		public List<stHdrOO4Oindex> WSCHITEM_idx {get; set;}
		public stHdrOO4Otbl WSCHITEM_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return WSCHITEM_tab;
		}

		public WSCHITEM()
		{

			// Each column starts two positions after the previous one ends, and lMaxLen equals
			// lEndPos minus lBegPos. PGroup is the only type 96 column: lPrec 6 gives lMaxLen 7,
			// spanning 80 to 87, so Deleted begins at 89 rather than at a multiple of 10.
			this.WSCHITEM_col = new List<stHdrOO4Ocol>()
			{
				/* WSCHITEM_col[columns] */
				new stHdrOO4Ocol() { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, // 0
				new stHdrOO4Ocol() { siColId = 2, szName = "WorkschdId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, // 1
				new stHdrOO4Ocol() { siColId = 3, szName = "Weekday", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, // 2
				new stHdrOO4Ocol() { siColId = 4, szName = "StartTime", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }, // 3
				new stHdrOO4Ocol() { siColId = 5, szName = "EndTime", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }, // 4
				new stHdrOO4Ocol() { siColId = 6, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 }, // 5
				new stHdrOO4Ocol() { siColId = 7, szName = "NumChairs", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 }, // 6
				new stHdrOO4Ocol() { siColId = 8, szName = "ClinicTime", siType = 2, lPrec = 10, lBegPos = 70, lEndPos = 78, lMaxLen = 8 }, // 7
				new stHdrOO4Ocol() { siColId = 9, szName = "PGroup", siType = 96, lPrec = 6, lBegPos = 80, lEndPos = 87, lMaxLen = 7 }, // 8
				new stHdrOO4Ocol() { siColId = 10, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 89, lEndPos = 97, lMaxLen = 8 }, // 9
				new stHdrOO4Ocol() { siColId = 11, szName = "AuditId", siType = 2, lPrec = 10, lBegPos = 99, lEndPos = 107, lMaxLen = 8 }, // 10
				new stHdrOO4Ocol() { siColId = 12, szName = "ReserveChangeDate", siType = 12, lPrec = 1, lBegPos = 109, lEndPos = 117, lMaxLen = 8 }, // 11
				new stHdrOO4Ocol() { siColId = 13, szName = "BreakT", siType = 2, lPrec = 10, lBegPos = 119, lEndPos = 127, lMaxLen = 8 }, // 12
				new stHdrOO4Ocol() { siColId = 14, szName = "UseSharedChairs", siType = 2, lPrec = 5, lBegPos = 129, lEndPos = 137, lMaxLen = 8 }, // 13
			}; // WSCHITEM_col 

List<stHdrOO4Oindex> tempList;
			{
/* WSCHITEM_idx[indexes] */
				var temp = new List<stHdrOO4Oindex>();
				tempList = temp;
				// The primary index comes first, keyed on siColId 1 (Id), so siPrimaryIdx below is
				// 0.
				tempList.Add(new stHdrOO4Oindex
				{
					szTableName = "WSCHITEM",
					siIdxId = 1,
					szName = "WSCHITEM_PRIMARY",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 1, /* plus 4 more if varying */
					lKeyLen = 10,
					siColIdxId = new short[] { 1 }
				}); ;
				// A two-part key: { 2, 3 } names WorkschdId then Weekday by siColId, which are
				// list positions 1 and 2. siFldsInKey 2 equals the number of ids given.
				tempList.Add(new stHdrOO4Oindex
				{
					szTableName = "WSCHITEM",
					siIdxId = 2,
					szName = "WSCHITEM_WORKSCHD",
					siPrimary = 0,
					siUnique = 0,
					siFldsInKey = 2, /* plus 4 more if varying */
					lKeyLen = 20,
					siColIdxId = new short[] { 2, 3 }
				});
				WSCHITEM_idx = temp;
			} // WSCHITEM_idx

			// Assigned last so that pColumn and pIndex pick up the filled lists rather than null.
			// siNumCol 14 and siNumIdx 2 match the list counts. lRecSize 139 is UseSharedChairs'
			// lEndPos (137) plus 2.
			WSCHITEM_tab = new stHdrOO4Otbl
			{
				szTableName = "WSCHITEM",
				siNumCol = 14,
				lRecSize = 139,
				lBufSize = 210,
				pColumn = WSCHITEM_col,
				siNumIdx = 2,
				siPrimaryIdx = 0,
				pIndex = WSCHITEM_idx
			};
		}
	}
}
