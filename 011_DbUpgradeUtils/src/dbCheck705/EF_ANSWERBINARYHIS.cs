/*
 * Describes the EF_ANSWERBINARYHIS table, which has EF_ANSWERBINARY's columns plus AnswerHisId and
 * HistoryTimeStamp after Id. Those two add 10 and 14 bytes, so every later column and the record
 * size shift by 24 (FileName moves from 20 to 44, the record from 2522 to 2546). The constructor
 * builds the columns, the indexes and a header holding both lists, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System;
namespace DbUpgradeUtils.dbCheck705
{
	public class EF_ANSWERBINARYHIS
	{
		

		public List<stHdrOO4Ocol> EF_ANSWERBINARYHIS_col {get;set;}
		public List<stHdrOO4Oindex> EF_ANSWERBINARYHIS_idx {get; set;}
		public stHdrOO4Otbl EF_ANSWERBINARYHIS_tab {get; set;}
		
		public stHdrOO4Otbl GetTableDefn()
		{
 			return EF_ANSWERBINARYHIS_tab;
		}
		
		public EF_ANSWERBINARYHIS()
		{
			// HistoryTimeStamp is the only siType 0 column. Its lMaxLen of 12 is lPrec 11 plus 1,
			// so it ends at 32 and AnswerId starts at 34.
			EF_ANSWERBINARYHIS_col = new List<stHdrOO4Ocol>() {
	new() {
		siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
	},
	new() {
		siColId = 2, szName = "AnswerHisId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8
	},
	new() {
		siColId = 3, szName = "HistoryTimeStamp", siType = 0, lPrec = 11, lBegPos = 20, lEndPos = 32, lMaxLen = 12
	},
	new() {
		siColId = 4, szName = "AnswerId", siType = 2, lPrec = 10, lBegPos = 34, lEndPos = 42, lMaxLen = 8
	},
	new() {
		siColId = 5, szName = "FileName", siType = 1, lPrec = 1000, lBegPos = 44, lEndPos = 1045, lMaxLen = 1001
	},
	new() {
		siColId = 6, szName = "CONTENT", siType = 113, lPrec = 1, lBegPos = 1047, lEndPos = 1531, lMaxLen = 484
	},
	new() {
		siColId = 7, szName = "ContentType", siType = 1, lPrec = 1000, lBegPos = 1533, lEndPos = 2534, lMaxLen = 1001
	},
	new() {
		siColId = 8, szName = "Type", siType = 2, lPrec = 5, lBegPos = 2536, lEndPos = 2544, lMaxLen = 8
	}
};
			// AIDKEY keys on AnswerId (column 4) and ANIDKEY on AnswerHisId (column 2), each
			// taking 8 + 2 = 10 bytes. The fourth entry has no key columns but still counts toward
			// siNumIdx.
			EF_ANSWERBINARYHIS_idx = new List<stHdrOO4Oindex>() {
	new() {
		szTableName = "EF_ANSWERBINARYHIS", siIdxId = 1, szName = "EF_ANSWERBINARYHIS_AIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 4,  } 
	},
	new() {
		szTableName = "EF_ANSWERBINARYHIS", siIdxId = 2, szName = "EF_ANSWERBINARYHIS_ANIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2,  } 
	},
	new() {
		szTableName = "EF_ANSWERBINARYHIS", siIdxId = 3, szName = "EF_ANSWERBINARYHIS_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1,  } 
	},
	new() {
		szTableName = "EF_ANSWERBINARYHIS", siIdxId = 4, szName = "SYS_IL0000035135C00006$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] {  } 
	}
};
			// siPrimaryIdx 2 is the 0-based position of EF_ANSWERBINARYHIS_PK, whose siIdxId is 3.
			EF_ANSWERBINARYHIS_tab = new stHdrOO4Otbl() {
				szTableName = "EF_ANSWERBINARYHIS", 
				siNumCol=8, 
				lRecSize=2546, 
				lBufSize=2570,
				pColumn=EF_ANSWERBINARYHIS_col,
				siNumIdx = 4,
				siPrimaryIdx = 2,
				pIndex = EF_ANSWERBINARYHIS_idx
			};
		}
	}
}
