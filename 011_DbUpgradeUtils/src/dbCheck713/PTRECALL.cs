/*
 * Builds, on construction, table PTRECALL as plain data: nineteen column records with byte
 * positions in a record, three indexes that name columns by siColId, and a header whose pColumn
 * and pIndex hold those same lists. The header's counts match the lists: 19 columns, 3 indexes.
 * Replacing a list through its setter later leaves the header pointing at the lists built here.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
	/// <summary>Recall Details</summary>
	public class PTRECALL
	{
		public List<stHdrOO4Ocol> PTRECALL_col { get; set; }
		public List<stHdrOO4Oindex> PTRECALL_idx { get; set; }
		public stHdrOO4Otbl PTRECALL_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn() { return PTRECALL_tab; } // used in CheckIdx
		public PTRECALL()
		{
			// Every slot must exist before the indexed assignments below, which set fields through
			// the list indexer. That compiles only because stHdrOO4Ocol is a reference type.
			// Adding a column means adding an instance here as well, or the new index throws
			// ArgumentOutOfRangeException.
			PTRECALL_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol(), new stHdrOO4Ocol(), new stHdrOO4Ocol(), new stHdrOO4Ocol(), new stHdrOO4Ocol(), 
				new stHdrOO4Ocol(), new stHdrOO4Ocol(), new stHdrOO4Ocol(), new stHdrOO4Ocol(), new stHdrOO4Ocol(), // 10
				new stHdrOO4Ocol(), new stHdrOO4Ocol(), new stHdrOO4Ocol(), new stHdrOO4Ocol(), new stHdrOO4Ocol(),  // 15
				new stHdrOO4Ocol(), new stHdrOO4Ocol(), new stHdrOO4Ocol(), new stHdrOO4Ocol() // 19
			};
			// Every column keeps lEndPos = lBegPos + lMaxLen, and the next column begins at
			// lEndPos + 2. For example, Id is 0–8, Patient 10–18 and Recall 20–27.
			PTRECALL_col[0].siColId = 1; PTRECALL_col[0].szName = "Id";       PTRECALL_col[0].siType = 2;  PTRECALL_col[0].lPrec = 10;  PTRECALL_col[0].lBegPos = 0;   PTRECALL_col[0].lEndPos = 8;   PTRECALL_col[0].lMaxLen = 8;
			PTRECALL_col[1].siColId = 2; PTRECALL_col[1].szName = "Patient";  PTRECALL_col[1].siType = 2;  PTRECALL_col[1].lPrec = 10;  PTRECALL_col[1].lBegPos = 10;  PTRECALL_col[1].lEndPos = 18;  PTRECALL_col[1].lMaxLen = 8;
			// Columns of siType 96 take lMaxLen = lPrec + 1: 6 → 7 here, 10 → 11 for Provider, 50
			// → 51 for Comment and 15 → 16 for ApptCode.
			PTRECALL_col[2].siColId = 3; PTRECALL_col[2].szName = "Recall";   PTRECALL_col[2].siType = 96; PTRECALL_col[2].lPrec = 6;   PTRECALL_col[2].lBegPos = 20;  PTRECALL_col[2].lEndPos = 27;  PTRECALL_col[2].lMaxLen = 7;
			// siType 2 and 12 columns take 8 bytes whatever their lPrec (10, 5 or 1), so
			// RecallDate runs 29–37 and Provider starts at 39.
			PTRECALL_col[3].siColId = 4; PTRECALL_col[3].szName = "RecallDate";PTRECALL_col[3].siType = 12; PTRECALL_col[3].lPrec = 1;   PTRECALL_col[3].lBegPos = 29;  PTRECALL_col[3].lEndPos = 37;  PTRECALL_col[3].lMaxLen = 8;
			PTRECALL_col[4].siColId = 5; PTRECALL_col[4].szName = "Provider"; PTRECALL_col[4].siType = 96; PTRECALL_col[4].lPrec = 10;  PTRECALL_col[4].lBegPos = 39;  PTRECALL_col[4].lEndPos = 50;  PTRECALL_col[4].lMaxLen = 11;
			PTRECALL_col[5].siColId = 6; PTRECALL_col[5].szName = "Status";   PTRECALL_col[5].siType = 96; PTRECALL_col[5].lPrec = 6;   PTRECALL_col[5].lBegPos = 52;  PTRECALL_col[5].lEndPos = 59;  PTRECALL_col[5].lMaxLen = 7;
			// The 51-byte Comment runs 61–112, which pushes Units to 114. Changing any width means
			// shifting every later lBegPos and lEndPos, and lRecSize.
			PTRECALL_col[6].siColId = 7; PTRECALL_col[6].szName = "Comment";  PTRECALL_col[6].siType = 96; PTRECALL_col[6].lPrec = 50;  PTRECALL_col[6].lBegPos = 61;  PTRECALL_col[6].lEndPos = 112; PTRECALL_col[6].lMaxLen = 51;
			PTRECALL_col[7].siColId = 8; PTRECALL_col[7].szName = "Units";    PTRECALL_col[7].siType = 2;  PTRECALL_col[7].lPrec = 10;  PTRECALL_col[7].lBegPos = 114; PTRECALL_col[7].lEndPos = 122; PTRECALL_col[7].lMaxLen = 8;
			PTRECALL_col[8].siColId = 9; PTRECALL_col[8].szName = "ApptDate"; PTRECALL_col[8].siType = 12; PTRECALL_col[8].lPrec = 1;   PTRECALL_col[8].lBegPos = 124; PTRECALL_col[8].lEndPos = 132; PTRECALL_col[8].lMaxLen = 8; 
			PTRECALL_col[9].siColId = 10; PTRECALL_col[9].szName = "Booked";  PTRECALL_col[9].siType = 2;  PTRECALL_col[9].lPrec = 5;   PTRECALL_col[9].lBegPos = 134; PTRECALL_col[9].lEndPos = 142; PTRECALL_col[9].lMaxLen = 8;
			PTRECALL_col[10].siColId=11; PTRECALL_col[10].szName = "User"; PTRECALL_col[10].siType = 2; PTRECALL_col[10].lPrec = 10; PTRECALL_col[10].lBegPos =144; PTRECALL_col[10].lEndPos = 152;PTRECALL_col[10].lMaxLen = 8;
			PTRECALL_col[11].siColId =12; PTRECALL_col[11].szName = "CreationDate"; PTRECALL_col[11].siType = 12; PTRECALL_col[11].lPrec = 1; PTRECALL_col[11].lBegPos = 154; PTRECALL_col[11].lEndPos = 162; PTRECALL_col[11].lMaxLen = 8;
			PTRECALL_col[12].siColId =13; PTRECALL_col[12].szName = "RecallType"; PTRECALL_col[12].siType = 96; PTRECALL_col[12].lPrec = 6; PTRECALL_col[12].lBegPos = 164; PTRECALL_col[12].lEndPos = 171; PTRECALL_col[12].lMaxLen = 7;
			PTRECALL_col[13].siColId =14; PTRECALL_col[13].szName = "Deleted"; PTRECALL_col[13].siType = 2; PTRECALL_col[13].lPrec = 5; PTRECALL_col[13].lBegPos = 173; PTRECALL_col[13].lEndPos = 181; PTRECALL_col[13].lMaxLen = 8;
			PTRECALL_col[14].siColId =15; PTRECALL_col[14].szName = "Audit"; PTRECALL_col[14].siType = 2; PTRECALL_col[14].lPrec = 10; PTRECALL_col[14].lBegPos = 183; PTRECALL_col[14].lEndPos = 191; PTRECALL_col[14].lMaxLen = 8;
			PTRECALL_col[15].siColId =16; PTRECALL_col[15].szName = "Treatme2Id"; PTRECALL_col[15].siType = 2; PTRECALL_col[15].lPrec = 10; PTRECALL_col[15].lBegPos = 193; PTRECALL_col[15].lEndPos = 201; PTRECALL_col[15].lMaxLen = 8;
			PTRECALL_col[16].siColId =17; PTRECALL_col[16].szName = "Clinic"; PTRECALL_col[16].siType = 2; PTRECALL_col[16].lPrec = 10; PTRECALL_col[16].lBegPos = 203; PTRECALL_col[16].lEndPos = 211; PTRECALL_col[16].lMaxLen = 8;
			PTRECALL_col[17].siColId =18; PTRECALL_col[17].szName = "ApptCode"; PTRECALL_col[17].siType = 96; PTRECALL_col[17].lPrec = 15; PTRECALL_col[17].lBegPos = 213; PTRECALL_col[17].lEndPos = 229; PTRECALL_col[17].lMaxLen = 16;
			PTRECALL_col[18].siColId =19; PTRECALL_col[18].szName = "IsDefault"; PTRECALL_col[18].siType = 2; PTRECALL_col[18].lPrec = 5; PTRECALL_col[18].lBegPos = 231; PTRECALL_col[18].lEndPos = 239; PTRECALL_col[18].lMaxLen = 8;

			// List order matters: siIdxId runs 1, 2, 3 in the order the indexes are added, and the
			// header's siPrimaryIdx refers to the zero-based position in this list.
			PTRECALL_idx = new List<stHdrOO4Oindex>();
			PTRECALL_idx.Add(new stHdrOO4Oindex()
			{
				szTableName = "PTRECALL", siIdxId = 1, szName = "PTRECALL_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[1] { 2 }
			});
			// The primary index is second in the list, so the header sets siPrimaryIdx = 1. It is
			// unique and keys on column 1, Id.
			PTRECALL_idx.Add(new stHdrOO4Oindex()
			{
				szTableName = "PTRECALL", siIdxId = 2, szName = "PTRECALL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[1] { 1 }
			});
			// siColIdxId 4 names RecallDate by siColId, although that column sits at list position
			// 3. As with the other single-column keys, lKeyLen is 10.
			PTRECALL_idx.Add(new stHdrOO4Oindex()
			{
				szTableName = "PTRECALL", siIdxId = 3, szName = "PTRECALL_RECALLDATE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[1] { 4 }
			});

			// lRecSize 241 is IsDefault's lEndPos 239 plus two.
			PTRECALL_tab = new stHdrOO4Otbl()
			{
				szTableName = "PTRECALL", siNumCol = 19, lRecSize = 241, lBufSize = 314, pColumn = PTRECALL_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = PTRECALL_idx
			};
		}
	}
}
