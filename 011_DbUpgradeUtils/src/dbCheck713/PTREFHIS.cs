/*
 * Builds, on construction, table PTREFHIS as data: eleven column records, two indexes and a header
 * that holds both lists. The columns repeat PTREFER's with a PtRefHis column first, so each later
 * column lies ten bytes further on. For example, Note is at 70–326 instead of 60–316 and EndDate
 * at 348–356.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
	public class PTREFHIS
	{
		public List<stHdrOO4Ocol> PTREFHIS_col { get; set; }
		public List<stHdrOO4Oindex> PTREFHIS_idx { get; set; }
		public stHdrOO4Otbl PTREFHIS_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn() { return PTREFHIS_tab; } // used in CheckIdx
		public PTREFHIS()
		{
			// Eleven instances must exist before the indexed assignments. The list indexer can set
			// their fields only because stHdrOO4Ocol is a reference type.
			PTREFHIS_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol(), new stHdrOO4Ocol(), new stHdrOO4Ocol(), new stHdrOO4Ocol(), new stHdrOO4Ocol(),  //  5
				new stHdrOO4Ocol(), new stHdrOO4Ocol(), new stHdrOO4Ocol(), new stHdrOO4Ocol(), new stHdrOO4Ocol(),  // 10
				new stHdrOO4Ocol()			
			};
			// Each column follows lEndPos = lBegPos + lMaxLen and is followed by a two-byte gap,
			// so PtRefHis is 0–8 and PtRefer 10–18.
			PTREFHIS_col[0].siColId =  1; PTREFHIS_col[0].szName =  "PtRefHis";  PTREFHIS_col[0].siType = 2;  PTREFHIS_col[0].lPrec = 10;  PTREFHIS_col[0].lBegPos =  0;  PTREFHIS_col[0].lEndPos =  8;   PTREFHIS_col[0].lMaxLen = 8;
			PTREFHIS_col[1].siColId =  2; PTREFHIS_col[1].szName =  "PtRefer";   PTREFHIS_col[1].siType = 2;  PTREFHIS_col[1].lPrec = 10;  PTREFHIS_col[1].lBegPos = 10;  PTREFHIS_col[1].lEndPos =  18;  PTREFHIS_col[1].lMaxLen = 8;
			PTREFHIS_col[2].siColId =  3; PTREFHIS_col[2].szName =  "Patient";   PTREFHIS_col[2].siType = 2;  PTREFHIS_col[2].lPrec = 10;  PTREFHIS_col[2].lBegPos = 20;  PTREFHIS_col[2].lEndPos =  28;  PTREFHIS_col[2].lMaxLen = 8;		
			PTREFHIS_col[3].siColId =  4; PTREFHIS_col[3].szName =  "Date";      PTREFHIS_col[3].siType = 12; PTREFHIS_col[3].lPrec = 1;   PTREFHIS_col[3].lBegPos = 30;  PTREFHIS_col[3].lEndPos =  38;  PTREFHIS_col[3].lMaxLen = 8;
			PTREFHIS_col[4].siColId =  5; PTREFHIS_col[4].szName =  "Referral";  PTREFHIS_col[4].siType = 2;  PTREFHIS_col[4].lPrec = 10;  PTREFHIS_col[4].lBegPos = 40;  PTREFHIS_col[4].lEndPos =  48;  PTREFHIS_col[4].lMaxLen = 8;
			PTREFHIS_col[5].siColId =  6; PTREFHIS_col[5].szName =  "IsPrimary"; PTREFHIS_col[5].siType = 2;  PTREFHIS_col[5].lPrec = 5;   PTREFHIS_col[5].lBegPos = 50;  PTREFHIS_col[5].lEndPos =  58;  PTREFHIS_col[5].lMaxLen = 8;
			PTREFHIS_col[6].siColId =  7; PTREFHIS_col[6].szName =  "FromToFlag";PTREFHIS_col[6].siType = 2; PTREFHIS_col[6].lPrec = 5;   PTREFHIS_col[6].lBegPos = 60;  PTREFHIS_col[6].lEndPos =  68;   PTREFHIS_col[6].lMaxLen = 8;
			// The 256-byte Note (siType 1, lPrec 255) ends at 326, so Deleted begins at 328.
			PTREFHIS_col[7].siColId =  8; PTREFHIS_col[7].szName =  "Note";     PTREFHIS_col[7].siType = 1;  PTREFHIS_col[7].lPrec = 255; PTREFHIS_col[7].lBegPos = 70;  PTREFHIS_col[7].lEndPos = 326; PTREFHIS_col[7].lMaxLen = 256;
			PTREFHIS_col[8].siColId =  9; PTREFHIS_col[8].szName =  "Deleted";   PTREFHIS_col[8].siType = 2;  PTREFHIS_col[8].lPrec = 5;   PTREFHIS_col[8].lBegPos = 328; PTREFHIS_col[8].lEndPos = 336; PTREFHIS_col[8].lMaxLen = 8;
			PTREFHIS_col[9].siColId = 10; PTREFHIS_col[9].szName = "Audit";      PTREFHIS_col[9].siType = 2;  PTREFHIS_col[9].lPrec = 10;  PTREFHIS_col[9].lBegPos = 338; PTREFHIS_col[9].lEndPos = 346; PTREFHIS_col[9].lMaxLen = 8;
			// EndDate ends at 356, and lRecSize 358 below is that end plus two.
			PTREFHIS_col[10].siColId = 11; PTREFHIS_col[10].szName = "EndDate";   PTREFHIS_col[10].siType = 12;PTREFHIS_col[10].lPrec = 1;  PTREFHIS_col[10].lBegPos = 348; PTREFHIS_col[10].lEndPos = 356; PTREFHIS_col[10].lMaxLen = 8;

			PTREFHIS_idx = new List<stHdrOO4Oindex>();
			// Here the primary index is added first, so it has siIdxId 1 and the header's
			// siPrimaryIdx is 0, unlike PTREFER, where it is second.
			PTREFHIS_idx.Add(new stHdrOO4Oindex()
			{
				szTableName = "PTREFHIS", siIdxId = 1, szName = "PTREFHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[1] { 1 }
			});
			// This is a non-unique key on column 2, PtRefer by siColId, with lKeyLen 10 for one
			// key column.
			PTREFHIS_idx.Add(new stHdrOO4Oindex()
			{
				szTableName = "PTREFHIS", siIdxId = 2, szName = "PTREFHIS_PTREFER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[1] { 2 }
			});		

			// siNumCol 11 and siNumIdx 2 match the list counts built above.
			PTREFHIS_tab = new stHdrOO4Otbl()
			{
				szTableName = "PTREFHIS", siNumCol = 11, lRecSize = 358, lBufSize = 410, pColumn = PTREFHIS_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PTREFHIS_idx
			};
		}
	}
}
