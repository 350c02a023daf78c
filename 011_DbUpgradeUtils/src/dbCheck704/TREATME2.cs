/*
 * Describes the TREATME2 table as data: thirty-one column records with type codes, precisions and
 * byte ranges, seven indexes, and a header that joins them. The constructor builds the columns,
 * then the indexes, then the header. The header takes references to both lists, so it has to come
 * last. Indexes name their key columns by siColId, and the header names its primary index by
 * zero-based list position, so reordering either list means updating those numbers. GetTableDefn
 * returns the header.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using DbUpgradeUtils.dbCheckShared;  // stHdrOO4Otbl

namespace DbUpgradeUtils.dbCheck704
{
	public class TREATME2
	{
		public List<stHdrOO4Ocol> TREATME2_col 
		{ 
			get; 
			set;
		}
		public List<stHdrOO4Oindex> TREATME2_idx
		{ 
			get; 
			set;
		}
		public stHdrOO4Otbl TREATME2_tab 
		{ 
			get; 
			set;
		}
		/// <summary>
		/// Returns whatever TREATME2_tab currently holds; nothing is rebuilt here, so a value
		/// assigned to that property after construction is what callers get.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
			return TREATME2_tab;
		}

		public TREATME2()
		{
			// Offsets follow one rule: each column begins two bytes past the previous lEndPos, and
			// lEndPos = lBegPos + lMaxLen. Type-2 and type-12 columns are 8 bytes wide. Type-96
			// columns take lMaxLen = lPrec + 1, so Provider (lPrec 10) spans 145 to 156. Inserting
			// a column means shifting every later lBegPos and lEndPos.
			TREATME2_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol() { siColId = 1, szName = "Auto", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 2, szName = "PId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 3, szName = "CodeId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 4, szName = "Days", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 5, szName = "ModifiedDateTime", siType = 12, lPrec = 1, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 6, szName = "PreId", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 7, szName = "User", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 8, szName = "Site", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 9, szName = "Status", siType = 2, lPrec = 5, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 10, szName = "Surface", siType = 2, lPrec = 5, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 12, szName = "Site2", siType = 2, lPrec = 5, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 13, szName = "Number", siType = 96, lPrec = 7, lBegPos = 120, lEndPos = 128, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 14, szName = "Phase", siType = 96, lPrec = 2, lBegPos = 130, lEndPos = 133, lMaxLen = 3 },
				new stHdrOO4Ocol() { siColId = 15, szName = "Seq", siType = 2, lPrec = 5, lBegPos = 135, lEndPos = 143, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 16, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 145, lEndPos = 156, lMaxLen = 11 },
				new stHdrOO4Ocol() { siColId = 17, szName = "Custom1", siType = 96, lPrec = 6, lBegPos = 158, lEndPos = 165, lMaxLen = 7 },
				new stHdrOO4Ocol() { siColId = 18, szName = "Custom2", siType = 96, lPrec = 6, lBegPos = 167, lEndPos = 174, lMaxLen = 7 },
				new stHdrOO4Ocol() { siColId = 19, szName = "ParentId", siType = 2, lPrec = 10, lBegPos = 176, lEndPos = 184, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 20, szName = "Discipline", siType = 96, lPrec = 15, lBegPos = 186, lEndPos = 202, lMaxLen = 16 },
				new stHdrOO4Ocol() { siColId = 21, szName = "TxPTx", siType = 2, lPrec = 10, lBegPos = 204, lEndPos = 212, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 22, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 214, lEndPos = 222, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 23, szName = "Custom3", siType = 96, lPrec = 6, lBegPos = 224, lEndPos = 231, lMaxLen = 7 },
				new stHdrOO4Ocol() { siColId = 24, szName = "Custom4", siType = 96, lPrec = 6, lBegPos = 233, lEndPos = 240, lMaxLen = 7 },
				new stHdrOO4Ocol() { siColId = 25, szName = "DeletionDate", siType = 12, lPrec = 1, lBegPos = 242, lEndPos = 250, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 26, szName = "AddDateTime", siType = 12, lPrec = 1, lBegPos = 252, lEndPos = 260, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 27, szName = "AppUser", siType = 2, lPrec = 10, lBegPos = 262, lEndPos = 270, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 28, szName = "AppDate", siType = 12, lPrec = 1, lBegPos = 272, lEndPos = 280, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 29, szName = "DelAppUser", siType = 2, lPrec = 10, lBegPos = 282, lEndPos = 290, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 30, szName = "DelAppDate", siType = 12, lPrec = 1, lBegPos = 292, lEndPos = 300, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 31, szName = "Unit", siType = 2, lPrec = 0, lBegPos = 302, lEndPos = 310, lMaxLen = 8 }
			};

			// siIdxId runs from 1 to 7 in list order; it is separate from the zero-based position
			// that siPrimaryIdx uses below.
			TREATME2_idx = new List<stHdrOO4Oindex>();
			// siColIdxId holds 1-based siColId values, so { 21 } keys on TxPTx.
			TREATME2_idx.Add(new stHdrOO4Oindex { szTableName = "TREATME2", siIdxId = 1, szName = "TREATME2_DTXPLANID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 21, } });
			TREATME2_idx.Add(new stHdrOO4Oindex { szTableName = "TREATME2", siIdxId = 2, szName = "TREATME2_PARENTID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 19, } });
			TREATME2_idx.Add(new stHdrOO4Oindex { szTableName = "TREATME2", siIdxId = 3, szName = "TREATME2_PId", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2, } });
			TREATME2_idx.Add(new stHdrOO4Oindex { szTableName = "TREATME2", siIdxId = 4, szName = "TREATME2_PREID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 6, } });
			// This is the only primary and unique index, and it is fifth in the list, which is why
			// the header's siPrimaryIdx is 4.
			TREATME2_idx.Add(new stHdrOO4Oindex { szTableName = "TREATME2", siIdxId = 5, szName = "TREATME2_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1, } });
			// This is a two-column key, Provider (siColId 16) then AppDate (siColId 28), and
			// siFldsInKey matches the array length of 2.
			TREATME2_idx.Add(new stHdrOO4Oindex { szTableName = "TREATME2", siIdxId = 6, szName = "TREATME2_PROVIDERAPPDATEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 23, siColIdxId = new short[] {16, 28, } });
			// Keys on column 5, ModifiedDateTime.
			TREATME2_idx.Add(new stHdrOO4Oindex { szTableName = "TREATME2", siIdxId = 7, szName = "TREATME2_Time", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 5, } });
			// siNumCol 31 and siNumIdx 7 match the list counts, and lRecSize 312 is the last
			// lEndPos, 310, plus 2. pColumn and pIndex hold the same list objects as the
			// properties, so adding to TREATME2_col also changes the header's columns. Assigning a
			// new list to the property does not.
			TREATME2_tab = new stHdrOO4Otbl { szTableName = "TREATME2", siNumCol = 31, lRecSize = 312, lBufSize = 458, pColumn = TREATME2_col, siNumIdx = 7, siPrimaryIdx = 4, pIndex = TREATME2_idx };
		}

	}
}
