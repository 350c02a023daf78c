/*
 * Describes the TROJAUD table as data: eleven column records, one unique primary index on column 1
 * (Id), and a header that joins them. The constructor builds them in that order, and GetTableDefn
 * returns the header.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using DbUpgradeUtils.dbCheckShared;  // stHdrOO4Otbl

namespace DbUpgradeUtils.dbCheck704
{
	public class TROJAUD
	{
		public List<stHdrOO4Ocol> TROJAUD_col 
		{ 
			get; 
			set;
		}
		public List<stHdrOO4Oindex> TROJAUD_idx
		{ 
			get; 
			set;
		}
		public stHdrOO4Otbl TROJAUD_tab 
		{ 
			get; 
			set;
		}
		public stHdrOO4Otbl GetTableDefn()
		{
			return TROJAUD_tab;
		}

		public TROJAUD()
		{
			// Columns are 8 bytes each and start 10 bytes apart, each beginning two bytes past the
			// previous lEndPos; Action, the eleventh, spans 100 to 108.
			TROJAUD_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol() { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 2, szName = "UpdateDate", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 3, szName = "Station", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 4, szName = "User", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 5, szName = "FileDate", siType = 12, lPrec = 1, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 6, szName = "FileTime", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 7, szName = "LastPurge", siType = 12, lPrec = 1, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 8, szName = "PurgeCutoff", siType = 12, lPrec = 1, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 9, szName = "PurgeStation", siType = 2, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 10, szName = "PurgeUser", siType = 2, lPrec = 10, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 11, szName = "Action", siType = 2, lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8 }
			};

			TROJAUD_idx = new List<stHdrOO4Oindex>();
			// siColIdxId { 1 } refers to siColId 1, Id, and lKeyLen 10 matches its lPrec.
			TROJAUD_idx.Add(new stHdrOO4Oindex { szTableName = "TROJAUD", siIdxId = 1, szName = "TROJAUD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1, } });
			// siNumCol 11 and siNumIdx 1 match the list counts, lRecSize 110 is the last lEndPos,
			// 108, plus 2, and siPrimaryIdx 0 is the list position of TROJAUD_PRIMARY.
			TROJAUD_tab = new stHdrOO4Otbl { szTableName = "TROJAUD", siNumCol = 11, lRecSize = 110, lBufSize = 170, pColumn = TROJAUD_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = TROJAUD_idx };
		}

	}
}
