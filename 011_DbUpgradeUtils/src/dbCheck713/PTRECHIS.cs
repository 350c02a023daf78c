/*
 * Builds, on construction, table PTRECHIS as data: twenty column records, two indexes and a header
 * that holds both lists. The columns repeat PTRECALL's set with an extra PtRecHis column first.
 * Every later column therefore sits ten bytes further on than in PTRECALL, for example Patient at
 * 20 instead of 10 and IsDefault at 241 instead of 231.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
	public class PTRECHIS
	{
		public List<stHdrOO4Ocol> PTRECHIS_col { get; set; }
		public List<stHdrOO4Oindex> PTRECHIS_idx { get; set; }
		public stHdrOO4Otbl PTRECHIS_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn() { return PTRECHIS_tab; } // used in CheckIdx
		public PTRECHIS()
		{
			// Twenty instances must exist before the indexed assignments. Each is set through the
			// list indexer, which works only because stHdrOO4Ocol is a reference type, and an
			// index of 20 or more would throw.
			PTRECHIS_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol(), new stHdrOO4Ocol(), new stHdrOO4Ocol(), new stHdrOO4Ocol(), new stHdrOO4Ocol(), // 5
				new stHdrOO4Ocol(), new stHdrOO4Ocol(), new stHdrOO4Ocol(), new stHdrOO4Ocol(), new stHdrOO4Ocol(), // 10
				new stHdrOO4Ocol(), new stHdrOO4Ocol(), new stHdrOO4Ocol(), new stHdrOO4Ocol(), new stHdrOO4Ocol(), //15
				new stHdrOO4Ocol(), new stHdrOO4Ocol(), new stHdrOO4Ocol(), new stHdrOO4Ocol(), new stHdrOO4Ocol() // 20
			};
			// Positions follow lEndPos = lBegPos + lMaxLen with a two-byte gap before the next
			// column: PtRecHis 0–8, Id 10–18, Patient 20–28.
			PTRECHIS_col[0].siColId = 1; PTRECHIS_col[0].szName = "PtRecHis";   PTRECHIS_col[0].siType = 2; PTRECHIS_col[0].lPrec = 10; PTRECHIS_col[0].lBegPos = 0;   PTRECHIS_col[0].lEndPos = 8;   PTRECHIS_col[0].lMaxLen = 8;
			PTRECHIS_col[1].siColId = 2; PTRECHIS_col[1].szName = "Id";         PTRECHIS_col[1].siType = 2; PTRECHIS_col[1].lPrec = 10; PTRECHIS_col[1].lBegPos = 10;  PTRECHIS_col[1].lEndPos = 18;  PTRECHIS_col[1].lMaxLen = 8;
			PTRECHIS_col[2].siColId = 3; PTRECHIS_col[2].szName = "Patient";    PTRECHIS_col[2].siType = 2; PTRECHIS_col[2].lPrec = 10; PTRECHIS_col[2].lBegPos = 20;  PTRECHIS_col[2].lEndPos = 28;  PTRECHIS_col[2].lMaxLen = 8;
			// siType 96 columns hold lPrec + 1 bytes, so Recall with lPrec 6 spans 30–37 and
			// RecallDate begins at 39.
			PTRECHIS_col[3].siColId = 4; PTRECHIS_col[3].szName = "Recall";     PTRECHIS_col[3].siType = 96;PTRECHIS_col[3].lPrec = 6;  PTRECHIS_col[3].lBegPos = 30;  PTRECHIS_col[3].lEndPos = 37;  PTRECHIS_col[3].lMaxLen = 7;
			PTRECHIS_col[4].siColId = 5; PTRECHIS_col[4].szName = "RecallDate"; PTRECHIS_col[4].siType = 12;PTRECHIS_col[4].lPrec = 1;  PTRECHIS_col[4].lBegPos = 39;  PTRECHIS_col[4].lEndPos = 47;  PTRECHIS_col[4].lMaxLen = 8;
			PTRECHIS_col[5].siColId = 6; PTRECHIS_col[5].szName = "Provider";   PTRECHIS_col[5].siType = 96;PTRECHIS_col[5].lPrec = 10; PTRECHIS_col[5].lBegPos = 49;  PTRECHIS_col[5].lEndPos = 60;  PTRECHIS_col[5].lMaxLen = 11;
			PTRECHIS_col[6].siColId = 7; PTRECHIS_col[6].szName = "Status";     PTRECHIS_col[6].siType = 96;PTRECHIS_col[6].lPrec = 6;  PTRECHIS_col[6].lBegPos = 62;  PTRECHIS_col[6].lEndPos = 69;  PTRECHIS_col[6].lMaxLen = 7;
			// Comment is the widest column, 51 bytes at 71–122, so Units starts at 124. Changing a
			// width shifts every later position and lRecSize.
			PTRECHIS_col[7].siColId = 8; PTRECHIS_col[7].szName = "Comment";    PTRECHIS_col[7].siType = 96;PTRECHIS_col[7].lPrec = 50; PTRECHIS_col[7].lBegPos = 71;  PTRECHIS_col[7].lEndPos = 122; PTRECHIS_col[7].lMaxLen = 51;
			PTRECHIS_col[8].siColId = 9; PTRECHIS_col[8].szName = "Units";      PTRECHIS_col[8].siType = 2; PTRECHIS_col[8].lPrec = 10; PTRECHIS_col[8].lBegPos = 124; PTRECHIS_col[8].lEndPos = 132; PTRECHIS_col[8].lMaxLen = 8;
			PTRECHIS_col[9].siColId = 10; PTRECHIS_col[9].szName = "ApptDate";PTRECHIS_col[9].siType = 12;PTRECHIS_col[9].lPrec = 1;  PTRECHIS_col[9].lBegPos = 134; PTRECHIS_col[9].lEndPos = 142; PTRECHIS_col[9].lMaxLen = 8;
			PTRECHIS_col[10].siColId = 11; PTRECHIS_col[10].szName = "Booked";  PTRECHIS_col[10].siType = 2; PTRECHIS_col[10].lPrec = 5; PTRECHIS_col[10].lBegPos = 144; PTRECHIS_col[10].lEndPos = 152;PTRECHIS_col[10].lMaxLen = 8;
			PTRECHIS_col[11].siColId = 12; PTRECHIS_col[11].szName = "User";    PTRECHIS_col[11].siType = 2; PTRECHIS_col[11].lPrec = 10;PTRECHIS_col[11].lBegPos = 154; PTRECHIS_col[11].lEndPos = 162;PTRECHIS_col[11].lMaxLen = 8;
			PTRECHIS_col[12].siColId = 13; PTRECHIS_col[12].szName = "CreationDate"; PTRECHIS_col[12].siType = 12; PTRECHIS_col[12].lPrec = 1; PTRECHIS_col[12].lBegPos = 164; PTRECHIS_col[12].lEndPos = 172; PTRECHIS_col[12].lMaxLen = 8;
			// RecallType ends at 181 and Deleted begins at 183, keeping the two-byte gap after the
			// 7-byte width.
			PTRECHIS_col[13].siColId = 14; PTRECHIS_col[13].szName = "RecallType"; PTRECHIS_col[13].siType = 96; PTRECHIS_col[13].lPrec = 6; PTRECHIS_col[13].lBegPos = 174; PTRECHIS_col[13].lEndPos = 181; PTRECHIS_col[13].lMaxLen = 7;
			PTRECHIS_col[14].siColId = 15; PTRECHIS_col[14].szName = "Deleted"; PTRECHIS_col[14].siType = 2; PTRECHIS_col[14].lPrec = 5; PTRECHIS_col[14].lBegPos = 183; PTRECHIS_col[14].lEndPos = 191; PTRECHIS_col[14].lMaxLen = 8;
			PTRECHIS_col[15].siColId = 16; PTRECHIS_col[15].szName = "Audit"; PTRECHIS_col[15].siType = 2; PTRECHIS_col[15].lPrec = 10; PTRECHIS_col[15].lBegPos = 193; PTRECHIS_col[15].lEndPos = 201; PTRECHIS_col[15].lMaxLen = 8;
			PTRECHIS_col[16].siColId = 17; PTRECHIS_col[16].szName = "Treatme2Id"; PTRECHIS_col[16].siType = 2; PTRECHIS_col[16].lPrec = 10; PTRECHIS_col[16].lBegPos = 203; PTRECHIS_col[16].lEndPos = 211; PTRECHIS_col[16].lMaxLen = 8;
			PTRECHIS_col[17].siColId = 18; PTRECHIS_col[17].szName = "Clinic"; PTRECHIS_col[17].siType = 2; PTRECHIS_col[17].lPrec = 10; PTRECHIS_col[17].lBegPos = 213; PTRECHIS_col[17].lEndPos = 221; PTRECHIS_col[17].lMaxLen = 8;
			// ApptCode with lPrec 15 takes 16 bytes, 223–239, which leaves IsDefault at 241–249.
			PTRECHIS_col[18].siColId = 19; PTRECHIS_col[18].szName = "ApptCode"; PTRECHIS_col[18].siType = 96; PTRECHIS_col[18].lPrec = 15; PTRECHIS_col[18].lBegPos = 223; PTRECHIS_col[18].lEndPos = 239; PTRECHIS_col[18].lMaxLen = 16;
			PTRECHIS_col[19].siColId = 20; PTRECHIS_col[19].szName = "IsDefault"; PTRECHIS_col[19].siType = 2; PTRECHIS_col[19].lPrec = 5; PTRECHIS_col[19].lBegPos = 241; PTRECHIS_col[19].lEndPos = 249; PTRECHIS_col[19].lMaxLen = 8;

			PTRECHIS_idx = new List<stHdrOO4Oindex>();
			// PTRECHIS_ID is a non-unique index on column 2, Id. It is added first, so it takes
			// siIdxId 1 and list position 0.
			PTRECHIS_idx.Add(new stHdrOO4Oindex()
			{
				szTableName = "PTRECHIS", siIdxId = 1, szName = "PTRECHIS_ID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[1] { 2 }
			});
			// The unique primary index on column 1 is second in the list, which is why the header
			// sets siPrimaryIdx = 1.
			PTRECHIS_idx.Add(new stHdrOO4Oindex()
			{
				szTableName = "PTRECHIS", siIdxId = 2, szName = "PTRECHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[1] { 1 }
			});

			// lRecSize 251 is the last lEndPos, 249, plus two. siNumCol 20 and siNumIdx 2 match
			// the list counts.
			PTRECHIS_tab = new stHdrOO4Otbl()
			{
				szTableName = "PTRECHIS", siNumCol = 20, lRecSize = 251, lBufSize = 330, pColumn = PTRECHIS_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = PTRECHIS_idx
			};
		}
	}
}
