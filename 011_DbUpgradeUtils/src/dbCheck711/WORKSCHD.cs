/*
 * Describes one stored table entirely as literal data. The constructor first fills a list of
 * column descriptors, then a list of index descriptors, and last a table descriptor that holds
 * both lists with their counts and sizes. GetTableDefn hands back that table descriptor. Nothing
 * here checks that the counts and offsets agree, so they must be kept in step by hand.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
	public class WORKSCHD
	{
		public List<stHdrOO4Ocol> WORKSCHD_col { get; set; }
		public List<stHdrOO4Oindex> WORKSCHD_idx {get; set;}
		public stHdrOO4Otbl WORKSCHD_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return WORKSCHD_tab;
		}

		public WORKSCHD()
		{

			// Each column starts two positions after the previous one ends: Id ends at 8 and
			// Provider begins at 10. lMaxLen equals lEndPos minus lBegPos. For type 96 columns
			// that is lPrec + 1 (Provider 10 → 11, Description 30 → 31), and for the others it is
			// 8. Inserting a column shifts every later lBegPos and lEndPos.
			this.WORKSCHD_col = new List<stHdrOO4Ocol>()
			{
				/* WORKSCHD_col[columns] */
				new stHdrOO4Ocol() { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, // 0
				new stHdrOO4Ocol() { siColId = 2, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 }, // 1
				new stHdrOO4Ocol() { siColId = 3, szName = "Description", siType = 96, lPrec = 30, lBegPos = 23, lEndPos = 54, lMaxLen = 31 }, // 2
				new stHdrOO4Ocol() { siColId = 4, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 56, lEndPos = 64, lMaxLen = 8 }, // 3
				new stHdrOO4Ocol() { siColId = 5, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 66, lEndPos = 74, lMaxLen = 8 }, // 4
				new stHdrOO4Ocol() { siColId = 6, szName = "Monday", siType = 2, lPrec = 5, lBegPos = 76, lEndPos = 84, lMaxLen = 8 }, // 5
				new stHdrOO4Ocol() { siColId = 7, szName = "Tuesday", siType = 2, lPrec = 5, lBegPos = 86, lEndPos = 94, lMaxLen = 8 }, // 6
				new stHdrOO4Ocol() { siColId = 8, szName = "Wednesday", siType = 2, lPrec = 5, lBegPos = 96, lEndPos = 104, lMaxLen = 8 }, // 7
				new stHdrOO4Ocol() { siColId = 9, szName = "Thursday", siType = 2, lPrec = 5, lBegPos = 106, lEndPos = 114, lMaxLen = 8 }, // 8
				new stHdrOO4Ocol() { siColId = 10, szName = "Friday", siType = 2, lPrec = 5, lBegPos = 116, lEndPos = 124, lMaxLen = 8 }, // 9
				new stHdrOO4Ocol() { siColId = 11, szName = "Saturday", siType = 2, lPrec = 5, lBegPos = 126, lEndPos = 134, lMaxLen = 8 }, // 10
				new stHdrOO4Ocol() { siColId = 12, szName = "Sunday", siType = 2, lPrec = 5, lBegPos = 136, lEndPos = 144, lMaxLen = 8 }, // 11
				new stHdrOO4Ocol() { siColId = 13, szName = "Cycle", siType = 2, lPrec = 5, lBegPos = 146, lEndPos = 154, lMaxLen = 8 }, // 12
				new stHdrOO4Ocol() { siColId = 14, szName = "CycleStart", siType = 12, lPrec = 1, lBegPos = 156, lEndPos = 164, lMaxLen = 8 }, // 13
				new stHdrOO4Ocol() { siColId = 15, szName = "WorkSchType", siType = 2, lPrec = 5, lBegPos = 166, lEndPos = 174, lMaxLen = 8 }, // 14
				new stHdrOO4Ocol() { siColId = 16, szName = "ExcWorkSchId", siType = 2, lPrec = 10, lBegPos = 176, lEndPos = 184, lMaxLen = 8 }, // 15
				new stHdrOO4Ocol() { siColId = 17, szName = "User", siType = 2, lPrec = 10, lBegPos = 186, lEndPos = 194, lMaxLen = 8 }, // 16
				new stHdrOO4Ocol() { siColId = 18, szName = "Type", siType = 2, lPrec = 5, lBegPos = 196, lEndPos = 204, lMaxLen = 8 }, // 17
				new stHdrOO4Ocol() { siColId = 19, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 206, lEndPos = 214, lMaxLen = 8 }, // 18
				new stHdrOO4Ocol() { siColId = 20, szName = "AuditId", siType = 2, lPrec = 10, lBegPos = 216, lEndPos = 224, lMaxLen = 8 }, // 19
				new stHdrOO4Ocol() { siColId = 21, szName = "CycleType", siType = 2, lPrec = 5, lBegPos = 226, lEndPos = 234, lMaxLen = 8 }, // 20
				new stHdrOO4Ocol() { siColId = 22, szName = "CycleFrq", siType = 2, lPrec = 5, lBegPos = 236, lEndPos = 244, lMaxLen = 8 }, // 21
			}; // WORKSCHD_col 


			// temp and tempList name the same list, so the Add calls below fill the list that ends
			// up in WORKSCHD_idx.
			List<stHdrOO4Oindex> tempList;
			{
/* WORKSCHD_idx[indexes] */
				var temp = new List<stHdrOO4Oindex>();
				tempList = temp;
				// siColIdxId holds siColId values, not list positions, so { 1 } keys on Id. The
				// trailing column comments are the 0-based list positions.
				tempList.Add(new stHdrOO4Oindex
				{
					szTableName = "WORKSCHD",
					siIdxId = 1,
					szName = "WORKSCHD_PRIMARY",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 1, /* plus 4 more if varying */
					lKeyLen = 10,
					siColIdxId = new short[] { 1 }
				});
				tempList.Add(new stHdrOO4Oindex
				{
					szTableName = "WORKSCHD",
					siIdxId = 2,
					szName = "WORKSCHD_PROVIDER",
					siPrimary = 0,
					siUnique = 0,
					siFldsInKey = 1, /* plus 4 more if varying */
					lKeyLen = 13,
					siColIdxId = new short[] { 2 }
				});
				// { 18, 17, 4 } keys on Type, User and StartDate by siColId, which sit at list
				// positions 17, 16 and 3. siFldsInKey equals the number of ids given.
				tempList.Add(new stHdrOO4Oindex
				{
					szTableName = "WORKSCHD",
					siIdxId = 3,
					szName = "WORKSCHD_TYPE",
					siPrimary = 0,
					siUnique = 0,
					siFldsInKey = 3, /* plus 4 more if varying */
					lKeyLen = 30,
					siColIdxId = new short[] { 18, 17, 4 }
				});
				WORKSCHD_idx = temp;
			} // WORKSCHD_idx

			// Built last because pColumn and pIndex read the two properties set above, which would
			// still be null if this ran first. siNumCol 22 and siNumIdx 3 match the list counts.
			// lRecSize 246 is the last lEndPos (244) plus 2. siPrimaryIdx 0 is WORKSCHD_PRIMARY's
			// position in the index list.
			WORKSCHD_tab = new stHdrOO4Otbl
			{
				szTableName = "WORKSCHD",
				siNumCol = 22,
				lRecSize = 246,
				lBufSize = 362,
				pColumn = WORKSCHD_col,
				siNumIdx = 3,
				siPrimaryIdx = 0,
				pIndex = WORKSCHD_idx
			};
		}
	}
}
