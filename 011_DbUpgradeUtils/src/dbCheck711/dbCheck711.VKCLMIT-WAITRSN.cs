#pragma warning disable 1591

using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711 {

	/// <summary>
	/// Defines a 23-column table with three indexes, the only class in this file with more than two
	/// indexes.
	/// </summary>
	public class VKCLMIT {
		/// <summary>
		/// The constructor fills all three properties. VKCLMIT_tab holds the other two lists as
		/// pColumn and pIndex.
		/// </summary>
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> VKCLMIT_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> VKCLMIT_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl VKCLMIT_tab { get; set; }
	
		/// <summary>
		/// Returns the table descriptor assigned at the end of the constructor. It stays non-null
		/// unless a caller assigns null through the public setter.
		/// </summary>
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return VKCLMIT_tab; }
		public VKCLMIT() {
			// Column layout follows a pattern shared by every class here. Each column starts two
			// past the previous lEndPos, and lMaxLen equals lEndPos minus lBegPos. For example,
			// VKClaim starts at 10 because VKClmIt ends at 8.
			VKCLMIT_col = new System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() { new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "VKClmIt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "VKClaim", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "Id", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 60, lEndPos = 68, lMaxLen = 8 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "Site", siType = 96, lPrec = 3, lBegPos = 70, lEndPos = 74, lMaxLen = 4 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "Surface", siType = 96, lPrec = 6, lBegPos = 76, lEndPos = 83, lMaxLen = 7 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 10, szName = "Total", siType = 2, lPrec = 0, lBegPos = 85, lEndPos = 93, lMaxLen = 8 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 11, szName = "InsTotal", siType = 2, lPrec = 0, lBegPos = 95, lEndPos = 103, lMaxLen = 8 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 12, szName = "LabOrigRecNo", siType = 2, lPrec = 10, lBegPos = 105, lEndPos = 113, lMaxLen = 8 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 13, szName = "PmtGrantedAmt", siType = 2, lPrec = 0, lBegPos = 115, lEndPos = 123, lMaxLen = 8 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 14, szName = "PmtType", siType = 2, lPrec = 5, lBegPos = 125, lEndPos = 133, lMaxLen = 8 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 15, szName = "ProcessType", siType = 2, lPrec = 5, lBegPos = 135, lEndPos = 143, lMaxLen = 8 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 16, szName = "TrxErrCd1", siType = 96, lPrec = 4, lBegPos = 145, lEndPos = 150, lMaxLen = 5 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 17, szName = "TrxErrCd2", siType = 96, lPrec = 4, lBegPos = 152, lEndPos = 157, lMaxLen = 5 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 18, szName = "TrxErrCd3", siType = 96, lPrec = 4, lBegPos = 159, lEndPos = 164, lMaxLen = 5 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 19, szName = "LabTotal", siType = 2, lPrec = 0, lBegPos = 166, lEndPos = 174, lMaxLen = 8 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 20, szName = "LabInsTotal", siType = 2, lPrec = 0, lBegPos = 176, lEndPos = 184, lMaxLen = 8 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 21, szName = "ErrCode", siType = 2, lPrec = 5, lBegPos = 186, lEndPos = 194, lMaxLen = 8 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 22, szName = "SeqNo", siType = 2, lPrec = 10, lBegPos = 196, lEndPos = 204, lMaxLen = 8 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 23, szName = "PrevInsPmtId", siType = 2, lPrec = 10, lBegPos = 206, lEndPos = 214, lMaxLen = 8 }
		 };
			// The column and index lists must exist before the table descriptor is built, because
			// it captures VKCLMIT_col and VKCLMIT_idx when it is created. Built in the other
			// order, it would capture nulls.
			VKCLMIT_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
			// siColIdxId holds siColId values, not list positions, so 6 here is OrigRecNo. lKeyLen
			// matches the key column's lMaxLen plus 2, that is 8 + 2 = 10.
			VKCLMIT_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "VKCLMIT", siIdxId = 1, szName = "VKCLMIT_ORIGRECNO", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 6,  } });
			VKCLMIT_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "VKCLMIT", siIdxId = 2, szName = "VKCLMIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 1,  } });
			// This key covers Type, Id and Treatment (siColId 3, 4, 5), and siFldsInKey equals the
			// array length. lKeyLen 30 is three columns at 8 + 2 each, not the sum of their lPrec
			// values (5 + 10 + 5 = 20).
			VKCLMIT_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "VKCLMIT", siIdxId = 3, szName = "VKCLMIT_TRX", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new Int16[] { 3,  4,  5,  } });
			// siPrimaryIdx = 1 matches the zero-based position of VKCLMIT_PRIMARY, which is added
			// second, not its siIdxId of 2. Reordering the Add calls would break that match.
			// lRecSize 216 is PrevInsPmtId's lEndPos 214 plus 2. siNumCol and siNumIdx are
			// literals equal to the list counts, not derived from them.
			VKCLMIT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName = "VKCLMIT", siNumCol = 23, lRecSize = 216, lBufSize = 322, pColumn = VKCLMIT_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = VKCLMIT_idx };
		}
	}
	/// <summary>
	/// Defines a ten-column table keyed only by its first column.
	/// </summary>
	public class VKCOMM {
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> VKCOMM_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> VKCOMM_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl VKCOMM_tab { get; set; }
	
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return VKCOMM_tab; }
		public VKCOMM() {
			// Text is the only siType 1 column here. Its lMaxLen is lPrec + 1 (140 becomes 141),
			// as for every siType 1 and 96 column in this file, while siType 2 columns take 8
			// whatever their lPrec.
			VKCOMM_col = new System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() { new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "VKComm", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "VKBatch", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "VKClaim", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "VKClmIt", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "Type", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "LineNo", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "Text", siType = 1, lPrec = 140, lBegPos = 60, lEndPos = 201, lMaxLen = 141 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "RetCd1", siType = 96, lPrec = 4, lBegPos = 203, lEndPos = 208, lMaxLen = 5 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "RetCd2", siType = 96, lPrec = 4, lBegPos = 210, lEndPos = 215, lMaxLen = 5 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 10, szName = "RetCd3", siType = 96, lPrec = 4, lBegPos = 217, lEndPos = 222, lMaxLen = 5 }
		 };
			VKCOMM_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
			// VKCOMM_PRIMARY is the only index and sits at position 0, matching siPrimaryIdx = 0
			// below. VKBatch, VKClaim and VKClmIt are stored as columns but have no index of their
			// own.
			VKCOMM_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "VKCOMM", siIdxId = 1, szName = "VKCOMM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 1,  } });
			// lRecSize 224 is RetCd3's lEndPos 222 plus 2.
			VKCOMM_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName = "VKCOMM", siNumCol = 10, lRecSize = 224, lBufSize = 258, pColumn = VKCOMM_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = VKCOMM_idx };
		}
	}
	/// <summary>
	/// Defines a three-column table keyed by a short siType 96 code.
	/// </summary>
	public class VKREMERR {
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> VKREMERR_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> VKREMERR_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl VKREMERR_tab { get; set; }
	
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return VKREMERR_tab; }
		public VKREMERR() {
			// The key column Code sits at offset 0 with lMaxLen 5. Description therefore starts at
			// 7, which is Code's lEndPos 5 plus 2.
			VKREMERR_col = new System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() { new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "Code", siType = 96, lPrec = 4, lBegPos = 0, lEndPos = 5, lMaxLen = 5 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 1, lPrec = 200, lBegPos = 7, lEndPos = 208, lMaxLen = 201 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 210, lEndPos = 218, lMaxLen = 8 }
		 };
			VKREMERR_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
			// lKeyLen 7 follows the same lMaxLen + 2 relation as the numeric keys, because Code
			// has lMaxLen 5.
			VKREMERR_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "VKREMERR", siIdxId = 1, szName = "VKREMERR_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 7, siColIdxId = new Int16[] { 1,  } });
			// lRecSize 220 is Inactive's lEndPos 218 plus 2.
			VKREMERR_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName = "VKREMERR", siNumCol = 3, lRecSize = 220, lBufSize = 226, pColumn = VKREMERR_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = VKREMERR_idx };
		}
	}
	/// <summary>
	/// Defines an eight-column table with a primary index and one secondary index.
	/// </summary>
	public class V_PTLETTER_MU {
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> V_PTLETTER_MU_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> V_PTLETTER_MU_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl V_PTLETTER_MU_tab { get; set; }
	
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return V_PTLETTER_MU_tab; }
		public V_PTLETTER_MU() {
			// Date and AppDate use siType 12 with lPrec 1 and, like siType 2 columns, take 8 bytes
			// each. For example, Date spans 103 to 111.
			V_PTLETTER_MU_col = new System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() { new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "PtLetter", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Description", siType = 1, lPrec = 80, lBegPos = 20, lEndPos = 101, lMaxLen = 81 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 103, lEndPos = 111, lMaxLen = 8 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 113, lEndPos = 121, lMaxLen = 8 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "AppUser", siType = 2, lPrec = 10, lBegPos = 123, lEndPos = 131, lMaxLen = 8 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "AppDate", siType = 12, lPrec = 1, lBegPos = 133, lEndPos = 141, lMaxLen = 8 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "Status", siType = 2, lPrec = 5, lBegPos = 143, lEndPos = 151, lMaxLen = 8 }
		 };
			V_PTLETTER_MU_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
			// This primary index's szName does not follow the table-name prefix used by the other
			// index names, and it stays as written. Its siPrimary flag and its position 0 tie it
			// to siPrimaryIdx = 0.
			V_PTLETTER_MU_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "V_PTLETTER_MU", siIdxId = 1, szName = "SYS_C_SNAP$_1201PTLDETAILS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 1,  } });
			// This is a non-unique index on Patient, siColId 2, with lKeyLen 10 from its 8-byte
			// width plus 2.
			V_PTLETTER_MU_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "V_PTLETTER_MU", siIdxId = 2, szName = "V_PTLETTER_MU_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 2,  } });
			// lRecSize 153 is Status's lEndPos 151 plus 2.
			V_PTLETTER_MU_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName = "V_PTLETTER_MU", siNumCol = 8, lRecSize = 153, lBufSize = 186, pColumn = V_PTLETTER_MU_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = V_PTLETTER_MU_idx };
		}
	}
	/// <summary>
	/// Defines a nine-column table containing a 4000-character note.
	/// </summary>
	public class WAITLHIS {
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> WAITLHIS_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> WAITLHIS_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl WAITLHIS_tab { get; set; }
	
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return WAITLHIS_tab; }
		public WAITLHIS() {
			// Note, with lPrec 4000, pushes every later column past offset 4000. Status starts at
			// 4052 (Note's lEndPos 4050 plus 2), and the record grows to 4082 bytes.
			WAITLHIS_col = new System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() { new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "WaitLHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "WaitList", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "WaitRsn", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "Priority", siType = 2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 49, lEndPos = 4050, lMaxLen = 4001 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "Status", siType = 2, lPrec = 5, lBegPos = 4052, lEndPos = 4060, lMaxLen = 8 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 4062, lEndPos = 4070, lMaxLen = 8 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4072, lEndPos = 4080, lMaxLen = 8 }
		 };
			WAITLHIS_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
			// Only the primary index on WaitLHis is declared, so WaitList and Appointment are
			// stored here without an index.
			WAITLHIS_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "WAITLHIS", siIdxId = 1, szName = "WAITLHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 1,  } });
			// lRecSize 4082 is Audit's lEndPos 4080 plus 2, and siNumCol 9 matches the nine
			// columns listed.
			WAITLHIS_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName = "WAITLHIS", siNumCol = 9, lRecSize = 4082, lBufSize = 4114, pColumn = WAITLHIS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = WAITLHIS_idx };
		}
	}
	/// <summary>
	/// Has the same columns as WAITLHIS minus its leading WaitLHis column, so every offset here is
	/// 10 lower. For example, Note spans 39 to 4040 here against 49 to 4050 there.
	/// </summary>
	public class WAITLIST {
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> WAITLIST_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> WAITLIST_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl WAITLIST_tab { get; set; }
	
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return WAITLIST_tab; }
		public WAITLIST() {
			// WaitList is siColId 1 and is the column the primary index below points to.
			WAITLIST_col = new System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() { new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "WaitList", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "WaitRsn", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "Priority", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 39, lEndPos = 4040, lMaxLen = 4001 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "Status", siType = 2, lPrec = 5, lBegPos = 4042, lEndPos = 4050, lMaxLen = 8 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 4052, lEndPos = 4060, lMaxLen = 8 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4062, lEndPos = 4070, lMaxLen = 8 }
		 };
			WAITLIST_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
			// The non-unique Appointment index is added first, which puts WAITLIST_PRIMARY at
			// position 1. That is why siPrimaryIdx below is 1 and not 0.
			WAITLIST_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "WAITLIST", siIdxId = 1, szName = "WAITLIST_APPOINTMENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 2,  } });
			WAITLIST_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "WAITLIST", siIdxId = 2, szName = "WAITLIST_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 1,  } });
			// lRecSize 4072 is Audit's lEndPos 4070 plus 2. lBufSize 4098 is a bare literal like
			// every lBufSize in this file.
			WAITLIST_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName = "WAITLIST", siNumCol = 8, lRecSize = 4072, lBufSize = 4098, pColumn = WAITLIST_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = WAITLIST_idx };
		}
	}
	/// <summary>
	/// Defines a four-column table keyed by a siType 96 column WaitRsn. Its width (lPrec 6, lMaxLen
	/// 7) equals that of the WaitRsn columns in WAITLIST and WAITLHIS.
	/// </summary>
	public class WAITRSN {
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> WAITRSN_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> WAITRSN_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl WAITRSN_tab { get; set; }
	
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return WAITRSN_tab; }
		public WAITRSN() {
			// Description, siType 1 with lPrec 30, takes 31 bytes from 9 to 40.
			WAITRSN_col = new System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() { new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "WaitRsn", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "DefaultPri", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 }
		, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "ExpiryDays", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 }
		 };
			WAITRSN_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
			// lKeyLen 9 is WaitRsn's lMaxLen of 7 plus 2, the same relation that gives 7 for
			// VKREMERR's five-byte key.
			WAITRSN_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "WAITRSN", siIdxId = 1, szName = "WAITRSN_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new Int16[] { 1,  } });
			// lRecSize 62 is ExpiryDays's lEndPos 60 plus 2, and siPrimaryIdx 0 points at the
			// single index added above.
			WAITRSN_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName = "WAITRSN", siNumCol = 4, lRecSize = 62, lBufSize = 74, pColumn = WAITRSN_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = WAITRSN_idx };
		}
	}
}
