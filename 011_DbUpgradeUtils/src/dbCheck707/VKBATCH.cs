/*
 * Holds the fixed layout of the VKBATCH table: 20 columns, 3 indexes and a table entry that
 * references both lists. The constructor fills the columns, then the indexes, then the table
 * entry, and GetTableDefn returns that entry. Unlike the other indexes, the first entry has no key
 * columns. The primary index comes last, so siPrimaryIdx is 2.
 */
namespace DbUpgradeUtils.dbCheck707
{
	using System.Collections.Generic;
	using DbUpgradeUtils.dbCheckShared;
	
	public class VKBATCH
	{
		/// <summary>
		/// VKBATCH_col[] - Array definition for Table Columns
		/// </summary>
		public List<stHdrOO4Ocol> VKBATCH_col { get; set; }

		/// <summary>
		/// VKBATCH_idx[] - Array definition for Table Idxs
		/// </summary>
		public List<stHdrOO4Oindex> VKBATCH_idx { get; set; }

		/// <summary>
		/// VKBATCH_tab - Table definition for VKBATCH
		/// </summary>
		public stHdrOO4Otbl VKBATCH_tab { get; set; }


		/// <summary>
		/// Table Definitions
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
			// Returns the value last stored in VKBATCH_tab, which is normally the entry the
			// constructor built.
			return VKBATCH_tab;
		}

		public VKBATCH()
		{
			// MZ302CONTENT is the only siType 112 column and the widest one: lMaxLen 484 spans 433
			// to 917, so LoadAudit starts at 919. PmtFileName (siType 1, lPrec 255) takes lMaxLen
			// 256 and spans 175 to 431. The siType 12 date columns take 8 bytes each, like the
			// siType 2 ones.
			VKBATCH_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId = 1, szName = "VKBatch", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 2, szName = "Batch", siType = 96, lPrec = 15, lBegPos = 10, lEndPos = 26, lMaxLen = 16 },
				new stHdrOO4Ocol { siColId = 3, szName = "DateFrom", siType = 12, lPrec = 1, lBegPos = 28, lEndPos = 36, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 4, szName = "DateTo", siType = 12, lPrec = 1, lBegPos = 38, lEndPos = 46, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 5, szName = "Practice", siType = 2, lPrec = 5, lBegPos = 48, lEndPos = 56, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 6, szName = "Insurance", siType = 96, lPrec = 6, lBegPos = 58, lEndPos = 65, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 67, lEndPos = 75, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 8, szName = "BatchDate", siType = 12, lPrec = 1, lBegPos = 77, lEndPos = 85, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 9, szName = "ClaimsTotal", siType = 2, lPrec = 0, lBegPos = 87, lEndPos = 95, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 10, szName = "PmtGrantedAmt", siType = 2, lPrec = 0, lBegPos = 97, lEndPos = 105, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 11, szName = "InsPaymentRef", siType = 1, lPrec = 24, lBegPos = 107, lEndPos = 132, lMaxLen = 25 },
				new stHdrOO4Ocol { siColId = 12, szName = "PaymentDate", siType = 12, lPrec = 1, lBegPos = 134, lEndPos = 142, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 13, szName = "BatchErrCd1", siType = 96, lPrec = 4, lBegPos = 144, lEndPos = 149, lMaxLen = 5 },
				new stHdrOO4Ocol { siColId = 14, szName = "BatchErrCd2", siType = 96, lPrec = 4, lBegPos = 151, lEndPos = 156, lMaxLen = 5 },
				new stHdrOO4Ocol { siColId = 15, szName = "BatchErrCd3", siType = 96, lPrec = 4, lBegPos = 158, lEndPos = 163, lMaxLen = 5 },
				new stHdrOO4Ocol { siColId = 16, szName = "Status", siType = 2, lPrec = 5, lBegPos = 165, lEndPos = 173, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 17, szName = "PmtFileName", siType = 1, lPrec = 255, lBegPos = 175, lEndPos = 431, lMaxLen = 256 },
				new stHdrOO4Ocol { siColId = 18, szName = "MZ302CONTENT", siType = 112, lPrec = 1, lBegPos = 433, lEndPos = 917, lMaxLen = 484 },
				new stHdrOO4Ocol { siColId = 19, szName = "LoadAudit", siType = 2, lPrec = 10, lBegPos = 919, lEndPos = 927, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 20, szName = "ProcessAudit", siType = 2, lPrec = 10, lBegPos = 929, lEndPos = 937, lMaxLen = 8 },
			};

			VKBATCH_idx = new List<stHdrOO4Oindex>();
			// This unique entry has no key columns: siFldsInKey and lKeyLen are 0, and siColIdxId
			// is an empty array rather than null.
			VKBATCH_idx.Add(new stHdrOO4Oindex
			{
				szTableName = "VKBATCH",
				siIdxId = 1,
				szName = "SYS_IL0000035154C00018$$",
				siPrimary = 0,
				siUnique = 1,
				siFldsInKey = 0,
				lKeyLen = 0,
				siColIdxId = new short[] { }
			});
			// Keys on siColId 2, the Batch column.
			VKBATCH_idx.Add(new stHdrOO4Oindex
			{
				szTableName = "VKBATCH",
				siIdxId = 2,
				szName = "VKBATCH_BATCH",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 18,
				siColIdxId = new short[] { 2 }
			});
			// The primary index is listed third, at position 2, which is the value siPrimaryIdx
			// below must hold.
			VKBATCH_idx.Add(new stHdrOO4Oindex
			{
				szTableName = "VKBATCH",
				siIdxId = 3,
				szName = "VKBATCH_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[] { 1 }
			});

			// lRecSize 939 is ProcessAudit's lEndPos, 937, plus 2. siNumCol and siNumIdx are fixed
			// counts that must be kept in step with the lists by hand.
			VKBATCH_tab = new stHdrOO4Otbl
			{
				szTableName = "VKBATCH",
				siNumCol = 20,
				lRecSize = 939,
				lBufSize = 1002,
				pColumn = VKBATCH_col,
				siNumIdx = 3,
				siPrimaryIdx = 2,
				pIndex = VKBATCH_idx
			};
		}
	}
}
