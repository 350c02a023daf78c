/*
 * Builds, on construction, table PTSDOSE as data: six 8-byte column records, one unique primary
 * index on column 1 and a header that holds both lists. GetTableDefn returns that header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
	public class PTSDOSE
	{
		public List<stHdrOO4Ocol> PTSDOSE_col { get; set; }
		public List<stHdrOO4Oindex> PTSDOSE_idx { get; set; }
		public stHdrOO4Otbl PTSDOSE_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn() { return PTSDOSE_tab; } // used in CheckIdx
		public PTSDOSE()
		{
			// Six instances must exist before the indexed assignments, which set fields through
			// the list indexer and so need stHdrOO4Ocol to be a reference type.
			PTSDOSE_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol(), new stHdrOO4Ocol(), new stHdrOO4Ocol(), new stHdrOO4Ocol(), new stHdrOO4Ocol(),  //  5
				new stHdrOO4Ocol()			
			};
			// Every column is 8 bytes with a two-byte gap after it, so the starts go 0, 10, 20,
			// 30, 40, 50 and Audit ends at 58.
			PTSDOSE_col[0].siColId = 1; PTSDOSE_col[0].szName = "PtSDose";   PTSDOSE_col[0].siType = 2;  PTSDOSE_col[0].lPrec = 10;  PTSDOSE_col[0].lBegPos = 0;   PTSDOSE_col[0].lEndPos = 8;    PTSDOSE_col[0].lMaxLen = 8;
			PTSDOSE_col[1].siColId = 2; PTSDOSE_col[1].szName = "PtSDrug";   PTSDOSE_col[1].siType = 2;  PTSDOSE_col[1].lPrec = 10;  PTSDOSE_col[1].lBegPos = 10;  PTSDOSE_col[1].lEndPos = 18;   PTSDOSE_col[1].lMaxLen = 8;
			PTSDOSE_col[2].siColId = 3; PTSDOSE_col[2].szName = "EntryTime"; PTSDOSE_col[2].siType = 12; PTSDOSE_col[2].lPrec = 1;   PTSDOSE_col[2].lBegPos = 20;  PTSDOSE_col[2].lEndPos = 28;   PTSDOSE_col[2].lMaxLen = 8;		
			PTSDOSE_col[3].siColId = 4; PTSDOSE_col[3].szName = "Amount";    PTSDOSE_col[3].siType = 2;  PTSDOSE_col[3].lPrec = 10;  PTSDOSE_col[3].lBegPos = 30;  PTSDOSE_col[3].lEndPos = 38;   PTSDOSE_col[3].lMaxLen = 8;
			PTSDOSE_col[4].siColId = 5; PTSDOSE_col[4].szName = "Deleted";   PTSDOSE_col[4].siType = 2;  PTSDOSE_col[4].lPrec = 5;   PTSDOSE_col[4].lBegPos = 40;  PTSDOSE_col[4].lEndPos = 48;   PTSDOSE_col[4].lMaxLen = 8;
			PTSDOSE_col[5].siColId = 6; PTSDOSE_col[5].szName = "Audit";     PTSDOSE_col[5].siType = 2;  PTSDOSE_col[5].lPrec = 10;  PTSDOSE_col[5].lBegPos = 50;  PTSDOSE_col[5].lEndPos = 58;   PTSDOSE_col[5].lMaxLen = 8;

			PTSDOSE_idx = new List<stHdrOO4Oindex>();
			// The only index keys on siColId 1, PtSDose, with lKeyLen 10 for one key column.
			PTSDOSE_idx.Add(new stHdrOO4Oindex()
			{
				szTableName = "PTSDOSE", siIdxId = 1, szName = "PTSDOSE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[1] { 1 }
			});		

			// lRecSize 60 is Audit's lEndPos 58 plus two, and siPrimaryIdx 0 is the position of
			// the sole index.
			PTSDOSE_tab = new stHdrOO4Otbl()
			{
				szTableName = "PTSDOSE", siNumCol = 6, lRecSize = 60, lBufSize = 90, pColumn = PTSDOSE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PTSDOSE_idx
			};
		}
	}
}
