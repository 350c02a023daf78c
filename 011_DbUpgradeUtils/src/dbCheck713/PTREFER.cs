/*
 * Builds, on construction, table PTREFER as data: ten column records laid out in a 348-byte
 * record, three indexes that name columns by siColId, and a header holding both lists. The
 * header's siPrimaryIdx points at the second index.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
	public class PTREFER
	{
		public List<stHdrOO4Ocol> PTREFER_col { get; set; }
		public List<stHdrOO4Oindex> PTREFER_idx { get; set; }
		public stHdrOO4Otbl PTREFER_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn() { return PTREFER_tab; } // used in CheckIdx
		public PTREFER()
		{
			// The ten instances must be in place before the indexed field assignments below, which
			// rely on stHdrOO4Ocol being a reference type.
			PTREFER_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol(), new stHdrOO4Ocol(), new stHdrOO4Ocol(), new stHdrOO4Ocol(), new stHdrOO4Ocol(),  //  5
				new stHdrOO4Ocol(), new stHdrOO4Ocol(), new stHdrOO4Ocol(), new stHdrOO4Ocol(), new stHdrOO4Ocol(), // 10
			};
			// Each column's lEndPos is lBegPos + lMaxLen, and the next column begins two bytes
			// later: PtRefer 0–8, Patient 10–18, Date 20–28.
			PTREFER_col[0].siColId =  1; PTREFER_col[0].szName =  "PtRefer";     PTREFER_col[0].siType = 2;  PTREFER_col[0].lPrec = 10;  PTREFER_col[0].lBegPos = 0;   PTREFER_col[0].lEndPos =  8;   PTREFER_col[0].lMaxLen = 8;
			PTREFER_col[1].siColId =  2; PTREFER_col[1].szName =  "Patient";     PTREFER_col[1].siType = 2;  PTREFER_col[1].lPrec = 10;  PTREFER_col[1].lBegPos = 10;  PTREFER_col[1].lEndPos =  18;  PTREFER_col[1].lMaxLen = 8;
			PTREFER_col[2].siColId =  3; PTREFER_col[2].szName =  "Date";        PTREFER_col[2].siType = 12; PTREFER_col[2].lPrec = 1;   PTREFER_col[2].lBegPos = 20;  PTREFER_col[2].lEndPos =  28;  PTREFER_col[2].lMaxLen = 8;
			PTREFER_col[3].siColId =  4; PTREFER_col[3].szName =  "Referral";    PTREFER_col[3].siType = 2;  PTREFER_col[3].lPrec = 10;  PTREFER_col[3].lBegPos = 30;  PTREFER_col[3].lEndPos =  38;  PTREFER_col[3].lMaxLen = 8;
			PTREFER_col[4].siColId =  5; PTREFER_col[4].szName =  "IsPrimary";   PTREFER_col[4].siType = 2;  PTREFER_col[4].lPrec = 5;   PTREFER_col[4].lBegPos = 40;  PTREFER_col[4].lEndPos =  48;  PTREFER_col[4].lMaxLen = 8;
			PTREFER_col[5].siColId =  6; PTREFER_col[5].szName =  "FromToFlag";  PTREFER_col[5].siType = 2;  PTREFER_col[5].lPrec = 5;   PTREFER_col[5].lBegPos = 50;  PTREFER_col[5].lEndPos =  58;  PTREFER_col[5].lMaxLen = 8;
			// Note is siType 1 with lPrec 255 and 256 bytes, spanning 60–316, so Deleted starts at
			// 318. Resizing Note moves Deleted, Audit, EndDate and lRecSize.
			PTREFER_col[6].siColId =  7; PTREFER_col[6].szName =  "Note";        PTREFER_col[6].siType = 1;  PTREFER_col[6].lPrec = 255; PTREFER_col[6].lBegPos = 60;  PTREFER_col[6].lEndPos =  316; PTREFER_col[6].lMaxLen = 256;
			PTREFER_col[7].siColId =  8; PTREFER_col[7].szName =  "Deleted";     PTREFER_col[7].siType = 2;  PTREFER_col[7].lPrec = 5;   PTREFER_col[7].lBegPos = 318; PTREFER_col[7].lEndPos = 326; PTREFER_col[7].lMaxLen = 8;
			PTREFER_col[8].siColId =  9; PTREFER_col[8].szName = "Audit";        PTREFER_col[8].siType = 2;  PTREFER_col[8].lPrec = 10;  PTREFER_col[8].lBegPos = 328; PTREFER_col[8].lEndPos = 336; PTREFER_col[8].lMaxLen = 8;
			PTREFER_col[9].siColId = 10; PTREFER_col[9].szName = "EndDate";      PTREFER_col[9].siType = 12; PTREFER_col[9].lPrec = 1;   PTREFER_col[9].lBegPos = 338; PTREFER_col[9].lEndPos = 346; PTREFER_col[9].lMaxLen = 8;

			PTREFER_idx = new List<stHdrOO4Oindex>();
			// This is a composite non-unique key: siColIdxId { 2, 6 } means Patient then
			// FromToFlag by siColId, and lKeyLen is 2 × 10 = 20.
			PTREFER_idx.Add(new stHdrOO4Oindex()
			{
				szTableName = "PTREFER", siIdxId = 1, szName = "PTREFER_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new Int16[2] { 2, 6 }
			});
			// The unique primary index on column 1 sits at list position 1, matching siPrimaryIdx
			// = 1 in the header.
			PTREFER_idx.Add(new stHdrOO4Oindex()
			{
				szTableName = "PTREFER", siIdxId = 2, szName = "PTREFER_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[1] { 1 }
			});
			// siColIdxId 4 is Referral, and a single-column key gives lKeyLen 10.
			PTREFER_idx.Add(new stHdrOO4Oindex()
			{
				szTableName = "PTREFER", siIdxId = 3, szName = "PTREFER_REFERRAL", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[1] { 4 }
			});

			// lRecSize 348 is EndDate's lEndPos 346 plus two.
			PTREFER_tab = new stHdrOO4Otbl()
			{
				szTableName = "PTREFER", siNumCol = 10, lRecSize = 348, lBufSize = 394, pColumn = PTREFER_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = PTREFER_idx
			};
		}
	}
}
