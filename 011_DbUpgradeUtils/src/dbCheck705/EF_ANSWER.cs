/*
 * Describes the EF_ANSWER table as literal data: twenty-three columns laid out in a fixed-width
 * record, sixteen indexes that refer to those columns by siColId, and a header that ties both
 * lists to the record size and the primary index. The constructor builds all three in one pass.
 * GetTableDefn returns the header as built, without rebuilding it. Header counts and positions are
 * separate literals, so adding or reordering a column or an index means updating them too.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System;
namespace DbUpgradeUtils.dbCheck705
{
	public class EF_ANSWER
	{
		

		/// <summary>
		/// The setters are public, but the header keeps the list instance it was given in the
		/// constructor. Editing this list in place shows through GetTableDefn; assigning a new list
		/// here does not.
		/// </summary>
		public List<stHdrOO4Ocol> EF_ANSWER_col {get;set;}
		public List<stHdrOO4Oindex> EF_ANSWER_idx {get; set;}
		public stHdrOO4Otbl EF_ANSWER_tab {get; set;}
		
		/// <summary>
		/// Returns the header made once by the constructor, so every call exposes the same list
		/// instances, and any changes a caller makes to them persist for later callers.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
 			return EF_ANSWER_tab;
		}
		
		public EF_ANSWER()
		{
			// Positions follow one rule: lEndPos = lBegPos + lMaxLen, and the next column starts 2
			// bytes on. For example, LanguageCode ends at 130 + 256 = 386, so ANSWERTEXT starts at
			// 388. In this table every siType 2 column takes 8 bytes whatever its lPrec, and
			// siType 96 and siType 1 columns take lPrec + 1.
			EF_ANSWER_col = new List<stHdrOO4Ocol>() {
	new() {
		siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
	},
	new() {
		siColId = 2, szName = "PatientFormId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8
	},
	new() {
		siColId = 3, szName = "PatientPageId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8
	},
	new() {
		siColId = 4, szName = "PatientSectionId", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8
	},
	new() {
		siColId = 5, szName = "SectionQuestionId", siType = 96, lPrec = 32, lBegPos = 40, lEndPos = 73, lMaxLen = 33
	},
	new() {
		siColId = 6, szName = "QuestionId", siType = 96, lPrec = 32, lBegPos = 75, lEndPos = 108, lMaxLen = 33
	},
	new() {
		siColId = 7, szName = "Index", siType = 2, lPrec = 5, lBegPos = 110, lEndPos = 118, lMaxLen = 8
	},
	new() {
		siColId = 8, szName = "ParentAnswerId", siType = 2, lPrec = 10, lBegPos = 120, lEndPos = 128, lMaxLen = 8
	},
	new() {
		siColId = 9, szName = "LanguageCode", siType = 1, lPrec = 255, lBegPos = 130, lEndPos = 386, lMaxLen = 256
	},
	new() {
		siColId = 10, szName = "ANSWERTEXT", siType = 112, lPrec = 1, lBegPos = 388, lEndPos = 872, lMaxLen = 484
	},
	new() {
		siColId = 11, szName = "ListItemId", siType = 96, lPrec = 32, lBegPos = 874, lEndPos = 907, lMaxLen = 33
	},
	new() {
		siColId = 12, szName = "HasBinary", siType = 2, lPrec = 5, lBegPos = 909, lEndPos = 917, lMaxLen = 8
	},
	new() {
		siColId = 13, szName = "ExpiryDate", siType = 12, lPrec = 1, lBegPos = 919, lEndPos = 927, lMaxLen = 8
	},
	new() {
		siColId = 14, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 929, lEndPos = 937, lMaxLen = 8
	},
	new() {
		siColId = 15, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 939, lEndPos = 947, lMaxLen = 8
	},
	new() {
		siColId = 16, szName = "ModifyAudit", siType = 2, lPrec = 10, lBegPos = 949, lEndPos = 957, lMaxLen = 8
	},
	new() {
		siColId = 17, szName = "DeleteAudit", siType = 2, lPrec = 10, lBegPos = 959, lEndPos = 967, lMaxLen = 8
	},
	new() {
		siColId = 18, szName = "ReviewAudit", siType = 2, lPrec = 10, lBegPos = 969, lEndPos = 977, lMaxLen = 8
	},
	new() {
		siColId = 19, szName = "ApprovalAudit", siType = 2, lPrec = 10, lBegPos = 979, lEndPos = 987, lMaxLen = 8
	},
	new() {
		siColId = 20, szName = "PatientId", siType = 2, lPrec = 10, lBegPos = 989, lEndPos = 997, lMaxLen = 8
	},
	new() {
		siColId = 21, szName = "ParentListItemId", siType = 96, lPrec = 32, lBegPos = 999, lEndPos = 1032, lMaxLen = 33
	},
	new() {
		siColId = 22, szName = "SmartSubQuestionId", siType = 96, lPrec = 32, lBegPos = 1034, lEndPos = 1067, lMaxLen = 33
	},
	new() {
		siColId = 23, szName = "TransactionId", siType = 96, lPrec = 32, lBegPos = 1069, lEndPos = 1102, lMaxLen = 33
	}
};
			// Entries run in name order with siIdxId 1 to 16, and siColIdxId lists 1-based siColId
			// values, not list positions. The last entry is marked unique yet has no key columns
			// and zero key length; it still counts toward siNumIdx.
			EF_ANSWER_idx = new List<stHdrOO4Oindex>() {
	new() {
		// A one-column key's lKeyLen is the column's lMaxLen plus 2. ApprovalAudit (column 19)
		// takes 8, giving 10, and the siType 96 key columns take 33, giving 35.
		szTableName = "EF_ANSWER", siIdxId = 1, szName = "EF_ANSWER_AAIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 19,  } 
	},
	new() {
		szTableName = "EF_ANSWER", siIdxId = 2, szName = "EF_ANSWER_CAIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 15,  } 
	},
	new() {
		szTableName = "EF_ANSWER", siIdxId = 3, szName = "EF_ANSWER_DAIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 17,  } 
	},
	new() {
		szTableName = "EF_ANSWER", siIdxId = 4, szName = "EF_ANSWER_LITEMKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 11,  } 
	},
	new() {
		szTableName = "EF_ANSWER", siIdxId = 5, szName = "EF_ANSWER_MAIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 16,  } 
	},
	new() {
		szTableName = "EF_ANSWER", siIdxId = 6, szName = "EF_ANSWER_PAIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 8,  } 
	},
	new() {
		szTableName = "EF_ANSWER", siIdxId = 7, szName = "EF_ANSWER_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1,  } 
	},
	new() {
		szTableName = "EF_ANSWER", siIdxId = 8, szName = "EF_ANSWER_PLITEMKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 21,  } 
	},
	new() {
		szTableName = "EF_ANSWER", siIdxId = 9, szName = "EF_ANSWER_PPGIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3,  } 
	},
	new() {
		szTableName = "EF_ANSWER", siIdxId = 10, szName = "EF_ANSWER_PSCIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 4,  } 
	},
	new() {
		szTableName = "EF_ANSWER", siIdxId = 11, szName = "EF_ANSWER_PTFORMKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2,  } 
	},
	new() {
		szTableName = "EF_ANSWER", siIdxId = 12, szName = "EF_ANSWER_QIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 6,  } 
	},
	new() {
		szTableName = "EF_ANSWER", siIdxId = 13, szName = "EF_ANSWER_RAIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 18,  } 
	},
	new() {
		szTableName = "EF_ANSWER", siIdxId = 14, szName = "EF_ANSWER_SCQIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 5,  } 
	},
	new() {
		szTableName = "EF_ANSWER", siIdxId = 15, szName = "EF_ANSWER_SMQIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 22,  } 
	},
	new() {
		szTableName = "EF_ANSWER", siIdxId = 16, szName = "SYS_IL0000035160C00010$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] {  } 
	}
};
			// lRecSize 1104 is the last lEndPos, 1102, plus 2. siPrimaryIdx 6 is the 0-based
			// position of EF_ANSWER_PK, whose siIdxId is 7, so inserting an index ahead of it
			// shifts this value.
			EF_ANSWER_tab = new stHdrOO4Otbl() {
				szTableName = "EF_ANSWER", 
				siNumCol=23, 
				lRecSize=1104, 
				lBufSize=1198,
				pColumn=EF_ANSWER_col,
				siNumIdx = 16,
				siPrimaryIdx = 6,
				pIndex = EF_ANSWER_idx
			};
		}
	}
}
