/*
 * Holds the layout of the VKCLAIM table: 10 columns, 3 indexes and a table entry that references
 * both lists. The constructor builds them in that order, and GetTableDefn returns the table entry.
 * VKCLAIM_BATCH indexes the VKBatch column, which has the same name as the VKBATCH table's own key
 * column.
 */
namespace DbUpgradeUtils.dbCheck707
{
	using System.Collections.Generic;
	using DbUpgradeUtils.dbCheckShared;
	
	public class VKCLAIM
	{
		/// <summary>
		/// VKCLAIM_col[] - Array definition for Table Columns
		/// </summary>
		public List<stHdrOO4Ocol> VKCLAIM_col { get; set; }

		/// <summary>
		/// VKCLAIM_idx[] - Array definition for Table Idxs
		/// </summary>
		public List<stHdrOO4Oindex> VKCLAIM_idx { get; set; }

		/// <summary>
		/// VKCLAIM_tab - Table definition for VKCLAIM
		/// </summary>
		public stHdrOO4Otbl VKCLAIM_tab { get; set; }


		/// <summary>
		/// Table Definitions
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
			return VKCLAIM_tab;
		}

		public VKCLAIM()
		{
			// Every siType 2 and 12 column takes 8 bytes, and each column begins 2 past the
			// previous lEndPos. The three PatErrCd columns (siType 96, lPrec 4) take 5 bytes each,
			// ending at 89.
			VKCLAIM_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId = 1, szName = "VKClaim", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 2, szName = "VKBatch", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 4, szName = "Id", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 5, szName = "InsNumber", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 6, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 7, szName = "Date", siType = 12, lPrec = 1, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 8, szName = "PatErrCd1", siType = 96, lPrec = 4, lBegPos = 70, lEndPos = 75, lMaxLen = 5 },
				new stHdrOO4Ocol { siColId = 9, szName = "PatErrCd2", siType = 96, lPrec = 4, lBegPos = 77, lEndPos = 82, lMaxLen = 5 },
				new stHdrOO4Ocol { siColId = 10, szName = "PatErrCd3", siType = 96, lPrec = 4, lBegPos = 84, lEndPos = 89, lMaxLen = 5 },
			};

			VKCLAIM_idx = new List<stHdrOO4Oindex>();
			VKCLAIM_idx.Add(new stHdrOO4Oindex
			{
				szTableName = "VKCLAIM",
				siIdxId = 1,
				szName = "VKCLAIM_BATCH",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[] { 2 }
			});
			// This index is second in the list, hence siPrimaryIdx = 1 below.
			VKCLAIM_idx.Add(new stHdrOO4Oindex
			{
				szTableName = "VKCLAIM",
				siIdxId = 2,
				szName = "VKCLAIM_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[] { 1 }
			});
			// siColIdxId { 3, 4, 5 } names Type, Id and InsNumber in key order, matching
			// siFldsInKey 3.
			VKCLAIM_idx.Add(new stHdrOO4Oindex
			{
				szTableName = "VKCLAIM",
				siIdxId = 3,
				szName = "VKCLAIM_TRX",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 3,
				lKeyLen = 30,
				siColIdxId = new short[] { 3, 4, 5 }
			});

			// lRecSize 91 is PatErrCd3's lEndPos, 89, plus 2. siNumCol 10 and siNumIdx 3 match the
			// list sizes and must be kept in step by hand.
			VKCLAIM_tab = new stHdrOO4Otbl
			{
				szTableName = "VKCLAIM",
				siNumCol = 10,
				lRecSize = 91,
				lBufSize = 130,
				pColumn = VKCLAIM_col,
				siNumIdx = 3,
				siPrimaryIdx = 1,
				pIndex = VKCLAIM_idx
			};
		}
	}
}
