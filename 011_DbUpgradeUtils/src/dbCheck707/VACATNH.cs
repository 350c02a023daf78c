/*
 * Describes the fixed layout of the VACATNH table as data: 17 column entries, 3 index entries and
 * one table entry that points at both lists. The constructor fills the column list first, then the
 * index list, then the table entry. This order matters because the table entry takes the two lists
 * by reference and would otherwise hold nulls. Callers read the whole layout through GetTableDefn.
 */
namespace DbUpgradeUtils.dbCheck707
{
	using System.Collections.Generic;
	using DbUpgradeUtils.dbCheckShared;
	
	public class VACATNH
	{
		/// <summary>
		/// VACATNH_col[] - Array definition for Table Columns
		/// </summary>
		public List<stHdrOO4Ocol> VACATNH_col { get; set; }

		/// <summary>
		/// VACATNH_idx[] - Array definition for Table Idxs
		/// </summary>
		public List<stHdrOO4Oindex> VACATNH_idx { get; set; }

		/// <summary>
		/// VACATNH_tab - Table definition for VACATNH
		/// </summary>
		public stHdrOO4Otbl VACATNH_tab { get; set; }


		/// <summary>
		/// Table Definitions
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
			// Returns whatever the public setter last stored, so a caller that replaces
			// VACATNH_tab changes what every later call sees.
			return VACATNH_tab;
		}

		public VACATNH()
		{
			// Each column's lBegPos is the previous lEndPos plus 2, and lEndPos is lBegPos plus
			// lMaxLen. For example, Provider (siType 96, lPrec 10) gets lMaxLen 11 and spans 20 to
			// 31, so Description starts at 33. Columns of siType 2 and 12 take lMaxLen 8 whatever
			// their lPrec.
			VACATNH_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId = 1, szName = "VacatnH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 3, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 20, lEndPos = 31, lMaxLen = 11 },
				new stHdrOO4Ocol { siColId = 4, szName = "Description", siType = 96, lPrec = 30, lBegPos = 33, lEndPos = 64, lMaxLen = 31 },
				new stHdrOO4Ocol { siColId = 5, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 66, lEndPos = 74, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 6, szName = "StartTime", siType = 2, lPrec = 10, lBegPos = 76, lEndPos = 84, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 7, szName = "EndTime", siType = 2, lPrec = 10, lBegPos = 86, lEndPos = 94, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 8, szName = "User", siType = 2, lPrec = 10, lBegPos = 96, lEndPos = 104, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 9, szName = "Type", siType = 2, lPrec = 5, lBegPos = 106, lEndPos = 114, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 10, szName = "DisplayDesc", siType = 1, lPrec = 30, lBegPos = 116, lEndPos = 147, lMaxLen = 31 },
				new stHdrOO4Ocol { siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 149, lEndPos = 157, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 12, szName = "AuditId", siType = 2, lPrec = 10, lBegPos = 159, lEndPos = 167, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 13, szName = "Color", siType = 2, lPrec = 10, lBegPos = 169, lEndPos = 177, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 14, szName = "VacaSet", siType = 2, lPrec = 10, lBegPos = 179, lEndPos = 187, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 15, szName = "SetException", siType = 2, lPrec = 5, lBegPos = 189, lEndPos = 197, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 16, szName = "IsBreak", siType = 2, lPrec = 5, lBegPos = 199, lEndPos = 207, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 17, szName = "AvailableClinic", siType = 2, lPrec = 10, lBegPos = 209, lEndPos = 217, lMaxLen = 8 },
			};

			VACATNH_idx = new List<stHdrOO4Oindex>();
			// siColIdxId holds siColId values, not list positions, so { 2 } points at the Id
			// column; siFldsInKey must match the array's length.
			VACATNH_idx.Add(new stHdrOO4Oindex
			{
				szTableName = "VACATNH",
				siIdxId = 1,
				szName = "VACATNH_ID",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[] { 2 }
			});
			// This primary index sits at list position 1, which is what siPrimaryIdx = 1 below
			// refers to; moving it in the list means changing that value too.
			VACATNH_idx.Add(new stHdrOO4Oindex
			{
				szTableName = "VACATNH",
				siIdxId = 2,
				szName = "VACATNH_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[] { 1 }
			});
			VACATNH_idx.Add(new stHdrOO4Oindex
			{
				szTableName = "VACATNH",
				siIdxId = 3,
				szName = "VACATNH_VACASET",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[] { 14 }
			});

			// siNumCol and siNumIdx are written out, not counted from the lists, so adding a
			// column or index means updating them. lRecSize 219 is the last column's lEndPos, 217,
			// plus 2.
			VACATNH_tab = new stHdrOO4Otbl
			{
				szTableName = "VACATNH",
				siNumCol = 17,
				lRecSize = 219,
				lBufSize = 298,
				pColumn = VACATNH_col,
				siNumIdx = 3,
				siPrimaryIdx = 1,
				pIndex = VACATNH_idx
			};
		}
	}
}
