/*
 * Builds fixed in-memory definitions of eight tables, one class per table, each made of a list of
 * column descriptors, one primary index descriptor, and a table descriptor that ties them together
 * with record and buffer sizes. Every constructor follows the same order: columns first, then the
 * index list, then the table descriptor that refers to both. The table descriptor is then
 * available through GetTableDefn. Column offsets follow one layout: each column spans lMaxLen
 * bytes from lBegPos to lEndPos, the next begins two bytes later, and lRecSize is the last lEndPos
 * plus two.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
	/// <summary>
	/// Definition holder for CAREQUALITY_DOCUMENTS; all state is filled in by the constructor, so a
	/// new instance is complete without further calls.
	/// </summary>
	public class CAREQUALITY_DOCUMENTS
	{
		/// <summary>
		/// Column descriptors in siColId order; siColIdxId values in the index refer to these
		/// 1-based ids.
		/// </summary>
		public List<stHdrOO4Ocol> CAREQUALITY_DOCUMENTS_col { get; set; }
		/// <summary>
		/// Index descriptors; this class builds exactly one, the primary key.
		/// </summary>
		public List<stHdrOO4Oindex> CAREQUALITY_DOCUMENTS_idx { get; set; }
		/// <summary>
		/// Table descriptor whose pColumn and pIndex are given the two lists above.
		/// </summary>
		public stHdrOO4Otbl CAREQUALITY_DOCUMENTS_tab { get; set; }
		/// <summary>
		/// Returns the descriptor built in the constructor, or whatever was later assigned to the
		/// property, since it has a public setter.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn() { return CAREQUALITY_DOCUMENTS_tab; }
		/// <summary>
		/// Builds columns and index before the table descriptor; reversing that order would hand
		/// null lists to pColumn and pIndex.
		/// </summary>
		public CAREQUALITY_DOCUMENTS()
		{
			// Offsets chain with a two-byte gap: Id spans 0 to 8, Patient starts at 10, and
			// TopicName spans 40 + 256 = 296.
			CAREQUALITY_DOCUMENTS_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol(){ siColId = 1, szName="Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol(){ siColId = 2, szName="Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new stHdrOO4Ocol(){ siColId = 3, szName="ExpectedTotal", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
				new stHdrOO4Ocol(){ siColId = 4, szName="AddCount", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
				new stHdrOO4Ocol(){ siColId = 5, szName="TopicName", siType = 1, lPrec = 255, lBegPos = 40, lEndPos = 296, lMaxLen = 256 },
			};

			// The key length is the sum of lMaxLen + 2 over the key columns; here Id gives 8 + 2 =
			// 10, matching lKeyLen.
			List<stHdrOO4Oindex> CAREQUALITY_DOCUMENTS_idx_lst = new List<stHdrOO4Oindex>();
			stHdrOO4Oindex _tmp1 = new stHdrOO4Oindex() { szTableName = "CAREQUALITY_DOCUMENTS", siIdxId = 1, szName = "CAREQUALITY_DOCUMENTS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } };
			CAREQUALITY_DOCUMENTS_idx_lst.Add(_tmp1);

			// Assigned before the table descriptor is built so that pIndex below receives this
			// list and not null.
			CAREQUALITY_DOCUMENTS_idx = CAREQUALITY_DOCUMENTS_idx_lst;
			// siNumCol and siNumIdx repeat the list counts (5 and 1) and must be kept in step when
			// columns or indexes are added; lRecSize is TopicName's end 296 plus 2 = 298.
			CAREQUALITY_DOCUMENTS_tab = new stHdrOO4Otbl()
			{
				szTableName = "CAREQUALITY_DOCUMENTS",
				siNumCol = 5,
				lRecSize = 298,
				lBufSize = 318,
				pColumn = CAREQUALITY_DOCUMENTS_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = CAREQUALITY_DOCUMENTS_idx
			};
		}
	}
	/// <summary>
	/// Definition holder for CAREQUALITY_ERROR_LOG, built the same way as the other classes here.
	/// </summary>
	public class CAREQUALITY_ERROR_LOG
	{
		public List<stHdrOO4Ocol> CAREQUALITY_ERROR_LOG_col { get; set; }
		public List<stHdrOO4Oindex> CAREQUALITY_ERROR_LOG_idx { get; set; }
		public stHdrOO4Otbl CAREQUALITY_ERROR_LOG_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn() { return CAREQUALITY_ERROR_LOG_tab; }
		public CAREQUALITY_ERROR_LOG()
		{
			// ERROR is the widest column at 484 bytes, from 288 to 772, directly after Application
			// ends at 286.
			CAREQUALITY_ERROR_LOG_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol(){ siColId = 1, szName="Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol(){ siColId = 2, szName="LogId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new stHdrOO4Ocol(){ siColId = 3, szName="DateTime", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
				new stHdrOO4Ocol(){ siColId = 4, szName="Application", siType = 1, lPrec = 255, lBegPos = 30, lEndPos = 286, lMaxLen = 256 },
				new stHdrOO4Ocol(){ siColId = 5, szName="ERROR", siType = 112, lPrec = 1, lBegPos = 288, lEndPos = 772, lMaxLen = 484 },
			};

			List<stHdrOO4Oindex> CAREQUALITY_ERROR_LOG_idx_lst = new List<stHdrOO4Oindex>();
			// Single-column primary key on Id: 8 + 2 = 10 bytes.
			stHdrOO4Oindex _tmp1 = new stHdrOO4Oindex() { szTableName = "CAREQUALITY_ERROR_LOG", siIdxId = 1, szName = "CAREQUALITY_ERROR_LOG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } };
			CAREQUALITY_ERROR_LOG_idx_lst.Add(_tmp1);

			CAREQUALITY_ERROR_LOG_idx = CAREQUALITY_ERROR_LOG_idx_lst;
			// lRecSize 774 is ERROR's end 772 plus 2; siPrimaryIdx 0 matches the position of the
			// only index in pIndex, while that index's own siIdxId is 1.
			CAREQUALITY_ERROR_LOG_tab = new stHdrOO4Otbl()
			{
				szTableName = "CAREQUALITY_ERROR_LOG",
				siNumCol = 5,
				lRecSize = 774,
				lBufSize = 790,
				pColumn = CAREQUALITY_ERROR_LOG_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = CAREQUALITY_ERROR_LOG_idx
			};
		}
	}
	/// <summary>
	/// Definition holder for CAREQUALITY_EVENT, the only table in this group whose primary key
	/// spans more than one column.
	/// </summary>
	public class CAREQUALITY_EVENT
	{
		public List<stHdrOO4Ocol> CAREQUALITY_EVENT_col { get; set; }
		public List<stHdrOO4Oindex> CAREQUALITY_EVENT_idx { get; set; }
		public stHdrOO4Otbl CAREQUALITY_EVENT_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn() { return CAREQUALITY_EVENT_tab; }
		public CAREQUALITY_EVENT()
		{
			// All five columns take 8 bytes each, so offsets step by 10: 0, 10, 20, 30, 40.
			CAREQUALITY_EVENT_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol(){ siColId = 1, szName="Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol(){ siColId = 2, szName="EventType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new stHdrOO4Ocol(){ siColId = 3, szName="EventDate", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
				new stHdrOO4Ocol(){ siColId = 4, szName="Status", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
				new stHdrOO4Ocol(){ siColId = 5, szName="OtherId", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
			};

			List<stHdrOO4Oindex> CAREQUALITY_EVENT_idx_lst = new List<stHdrOO4Oindex>();
			// The key combines Patient, EventType and OtherId (siColId 1, 2 and 5), skipping
			// EventDate and Status; lKeyLen 30 is 3 × (8 + 2), and the three ids must stay in step
			// with siFldsInKey.
			stHdrOO4Oindex _tmp1 = new stHdrOO4Oindex() { szTableName = "CAREQUALITY_EVENT", siIdxId = 1, szName = "CAREQUALITY_EVENT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 1, 2, 5 } };
			CAREQUALITY_EVENT_idx_lst.Add(_tmp1);

			CAREQUALITY_EVENT_idx = CAREQUALITY_EVENT_idx_lst;
			// lRecSize 50 is OtherId's end 48 plus 2.
			CAREQUALITY_EVENT_tab = new stHdrOO4Otbl()
			{
				szTableName = "CAREQUALITY_EVENT",
				siNumCol = 5,
				lRecSize = 50,
				lBufSize = 74,
				pColumn = CAREQUALITY_EVENT_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = CAREQUALITY_EVENT_idx
			};
		}
	}
	/// <summary>
	/// Definition holder for CAREQUALITY_EVENTHIS, with the same columns as CAREQUALITY_EVENT plus
	/// EventHis and AddDateTime.
	/// </summary>
	public class CAREQUALITY_EVENTHIS
	{
		public List<stHdrOO4Ocol> CAREQUALITY_EVENTHIS_col { get; set; }
		public List<stHdrOO4Oindex> CAREQUALITY_EVENTHIS_idx { get; set; }
		public stHdrOO4Otbl CAREQUALITY_EVENTHIS_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn() { return CAREQUALITY_EVENTHIS_tab; }
		public CAREQUALITY_EVENTHIS()
		{
			// Seven 8-byte columns at 10-byte steps; EventHis is placed first so the single-column
			// key can use siColId 1.
			CAREQUALITY_EVENTHIS_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol(){ siColId = 1, szName="EventHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol(){ siColId = 2, szName="Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new stHdrOO4Ocol(){ siColId = 3, szName="EventType", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
				new stHdrOO4Ocol(){ siColId = 4, szName="EventDate", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
				new stHdrOO4Ocol(){ siColId = 5, szName="Status", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
				new stHdrOO4Ocol(){ siColId = 6, szName="AddDateTime", siType = 12, lPrec = 1, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
				new stHdrOO4Ocol(){ siColId = 7, szName="OtherId", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
			};

			List<stHdrOO4Oindex> CAREQUALITY_EVENTHIS_idx_lst = new List<stHdrOO4Oindex>();
			// The key is EventHis alone, 10 bytes, unlike the three-column key of
			// CAREQUALITY_EVENT.
			stHdrOO4Oindex _tmp1 = new stHdrOO4Oindex() { szTableName = "CAREQUALITY_EVENTHIS", siIdxId = 1, szName = "CAREQUALITY_EVENTHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } };
			CAREQUALITY_EVENTHIS_idx_lst.Add(_tmp1);

			CAREQUALITY_EVENTHIS_idx = CAREQUALITY_EVENTHIS_idx_lst;
			// siNumCol 7 matches the list length; lRecSize 70 is OtherId's end 68 plus 2.
			CAREQUALITY_EVENTHIS_tab = new stHdrOO4Otbl()
			{
				szTableName = "CAREQUALITY_EVENTHIS",
				siNumCol = 7,
				lRecSize = 70,
				lBufSize = 106,
				pColumn = CAREQUALITY_EVENTHIS_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = CAREQUALITY_EVENTHIS_idx
			};
		}
	}
	/// <summary>
	/// Definition holder for CAREQUALITY_LOG, the widest record in this group.
	/// </summary>
	public class CAREQUALITY_LOG
	{
		public List<stHdrOO4Ocol> CAREQUALITY_LOG_col { get; set; }
		public List<stHdrOO4Oindex> CAREQUALITY_LOG_idx { get; set; }
		public stHdrOO4Otbl CAREQUALITY_LOG_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn() { return CAREQUALITY_LOG_tab; }
		public CAREQUALITY_LOG()
		{
			// URL, BODY and RESPONSE each take 484 bytes: URL spans 40 to 524, BODY begins at 526
			// and ends at 1010, RESPONSE spans 1012 to 1496, and OrganizationOID follows at 1498.
			CAREQUALITY_LOG_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol(){ siColId = 1, szName="Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol(){ siColId = 2, szName="SessionId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new stHdrOO4Ocol(){ siColId = 3, szName="ParentId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
				new stHdrOO4Ocol(){ siColId = 4, szName="DateTime", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
				new stHdrOO4Ocol(){ siColId = 5, szName="URL", siType = 112, lPrec = 1, lBegPos = 40, lEndPos = 524, lMaxLen = 484 },
				new stHdrOO4Ocol(){ siColId = 6, szName="BODY", siType = 112, lPrec = 1, lBegPos = 526, lEndPos = 1010, lMaxLen = 484 },
				new stHdrOO4Ocol(){ siColId = 7, szName="RESPONSE", siType = 112, lPrec = 1, lBegPos = 1012, lEndPos = 1496, lMaxLen = 484 },
				new stHdrOO4Ocol(){ siColId = 8, szName="OrganizationOID", siType = 1, lPrec = 255, lBegPos = 1498, lEndPos = 1754, lMaxLen = 256 },
			};

			List<stHdrOO4Oindex> CAREQUALITY_LOG_idx_lst = new List<stHdrOO4Oindex>();
			// Primary key on Id only, 10 bytes.
			stHdrOO4Oindex _tmp1 = new stHdrOO4Oindex() { szTableName = "CAREQUALITY_LOG", siIdxId = 1, szName = "CAREQUALITY_LOG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } };
			CAREQUALITY_LOG_idx_lst.Add(_tmp1);

			CAREQUALITY_LOG_idx = CAREQUALITY_LOG_idx_lst;
			// lRecSize 1756 is OrganizationOID's end 1754 plus 2; siNumCol 8 matches the column
			// list.
			CAREQUALITY_LOG_tab = new stHdrOO4Otbl()
			{
				szTableName = "CAREQUALITY_LOG",
				siNumCol = 8,
				lRecSize = 1756,
				lBufSize = 1786,
				pColumn = CAREQUALITY_LOG_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = CAREQUALITY_LOG_idx
			};
		}
	}
	/// <summary>
	/// Definition holder for CAREQUALITY_PATIENT, with fourteen columns, the most of any class
	/// here.
	/// </summary>
	public class CAREQUALITY_PATIENT
	{
		public List<stHdrOO4Ocol> CAREQUALITY_PATIENT_col { get; set; }
		public List<stHdrOO4Oindex> CAREQUALITY_PATIENT_idx { get; set; }
		public stHdrOO4Otbl CAREQUALITY_PATIENT_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn() { return CAREQUALITY_PATIENT_tab; }
		public CAREQUALITY_PATIENT()
		{
			// Two 256-byte columns push the later offsets out: the second spans 278 to 534, so
			// LogId starts at 536, and the remaining 8-byte columns step by 10 up to 634.
			CAREQUALITY_PATIENT_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol(){ siColId = 1, szName="Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol(){ siColId = 2, szName="Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new stHdrOO4Ocol(){ siColId = 3, szName="RedoxPatientId", siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256 },
				new stHdrOO4Ocol(){ siColId = 4, szName="RedoxPatientIdType", siType = 1, lPrec = 255, lBegPos = 278, lEndPos = 534, lMaxLen = 256 },
				new stHdrOO4Ocol(){ siColId = 5, szName="LogId", siType = 2, lPrec = 10, lBegPos = 536, lEndPos = 544, lMaxLen = 8 },
				new stHdrOO4Ocol(){ siColId = 6, szName="CreatedDateTime", siType = 12, lPrec = 1, lBegPos = 546, lEndPos = 554, lMaxLen = 8 },
				new stHdrOO4Ocol(){ siColId = 7, szName="Deleted", siType = 2, lPrec = 5, lBegPos = 556, lEndPos = 564, lMaxLen = 8 },
				new stHdrOO4Ocol(){ siColId = 8, szName="DeletedDateTime", siType = 12, lPrec = 1, lBegPos = 566, lEndPos = 574, lMaxLen = 8 },
				new stHdrOO4Ocol(){ siColId = 9, szName="Inactive", siType = 2, lPrec = 5, lBegPos = 576, lEndPos = 584, lMaxLen = 8 },
				new stHdrOO4Ocol(){ siColId = 10, szName="LastPullDateTime", siType = 12, lPrec = 1, lBegPos = 586, lEndPos = 594, lMaxLen = 8 },
				new stHdrOO4Ocol(){ siColId = 11, szName="PullChangeDateTime", siType = 12, lPrec = 1, lBegPos = 596, lEndPos = 604, lMaxLen = 8 },
				new stHdrOO4Ocol(){ siColId = 12, szName="LastVisitPushDateTime", siType = 12, lPrec = 1, lBegPos = 606, lEndPos = 614, lMaxLen = 8 },
				new stHdrOO4Ocol(){ siColId = 13, szName="LastPatientPushDateTime", siType = 12, lPrec = 1, lBegPos = 616, lEndPos = 624, lMaxLen = 8 },
				new stHdrOO4Ocol(){ siColId = 14, szName="AxiumChangeDateTime", siType = 12, lPrec = 1, lBegPos = 626, lEndPos = 634, lMaxLen = 8 },
			};

			List<stHdrOO4Oindex> CAREQUALITY_PATIENT_idx_lst = new List<stHdrOO4Oindex>();
			// Primary key on Id, column 1, 10 bytes; Patient is not part of the key.
			stHdrOO4Oindex _tmp1 = new stHdrOO4Oindex() { szTableName = "CAREQUALITY_PATIENT", siIdxId = 1, szName = "CAREQUALITY_PATIENT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } };
			CAREQUALITY_PATIENT_idx_lst.Add(_tmp1);

			CAREQUALITY_PATIENT_idx = CAREQUALITY_PATIENT_idx_lst;
			// siNumCol 14 must equal the column count above; lRecSize 636 is the last end 634 plus
			// 2.
			CAREQUALITY_PATIENT_tab = new stHdrOO4Otbl()
			{
				szTableName = "CAREQUALITY_PATIENT",
				siNumCol = 14,
				lRecSize = 636,
				lBufSize = 706,
				pColumn = CAREQUALITY_PATIENT_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = CAREQUALITY_PATIENT_idx
			};
		}
	}
	/// <summary>
	/// Definition holder for CASEFORM, keyed on a 7-byte column rather than an 8-byte one.
	/// </summary>
	public class CASEFORM
	{
		public List<stHdrOO4Ocol> CASEFORM_col { get; set; }
		public List<stHdrOO4Oindex> CASEFORM_idx { get; set; }
		public stHdrOO4Otbl CASEFORM_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn() { return CASEFORM_tab; }
		public CASEFORM()
		{
			// CaseType takes 7 bytes (0 to 7), so the next column starts at 9 and each later
			// 256-byte column starts 258 bytes after the previous one: 9, 267, 525, 783.
			CASEFORM_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol(){ siColId = 1, szName="CaseType", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
				new stHdrOO4Ocol(){ siColId = 2, szName="TimeOutForm", siType = 1, lPrec = 255, lBegPos = 9, lEndPos = 265, lMaxLen = 256 },
				new stHdrOO4Ocol(){ siColId = 3, szName="TimeOutQuestion", siType = 1, lPrec = 255, lBegPos = 267, lEndPos = 523, lMaxLen = 256 },
				new stHdrOO4Ocol(){ siColId = 4, szName="DOSForm", siType = 1, lPrec = 255, lBegPos = 525, lEndPos = 781, lMaxLen = 256 },
				new stHdrOO4Ocol(){ siColId = 5, szName="DOSQuestion", siType = 1, lPrec = 255, lBegPos = 783, lEndPos = 1039, lMaxLen = 256 },
			};

			List<stHdrOO4Oindex> CASEFORM_idx_lst = new List<stHdrOO4Oindex>();
			// lKeyLen 9 follows the same lMaxLen + 2 rule: 7 + 2 = 9.
			stHdrOO4Oindex _tmp1 = new stHdrOO4Oindex() { szTableName = "CASEFORM", siIdxId = 1, szName = "CASEFORM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } };
			CASEFORM_idx_lst.Add(_tmp1);

			CASEFORM_idx = CASEFORM_idx_lst;
			// lRecSize 1041 is DOSQuestion's end 1039 plus 2.
			CASEFORM_tab = new stHdrOO4Otbl()
			{
				szTableName = "CASEFORM",
				siNumCol = 5,
				lRecSize = 1041,
				lBufSize = 1050,
				pColumn = CASEFORM_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = CASEFORM_idx
			};
		}
	}
	/// <summary>
	/// Definition holder for CASEREQFORM, a two-column table in which both columns form the key.
	/// </summary>
	public class CASEREQFORM
	{
		public List<stHdrOO4Ocol> CASEREQFORM_col { get; set; }
		public List<stHdrOO4Oindex> CASEREQFORM_idx { get; set; }
		public stHdrOO4Otbl CASEREQFORM_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn() { return CASEREQFORM_tab; }
		public CASEREQFORM()
		{
			// Two 7-byte columns: CaseType spans 0 to 7 and FormCode spans 9 to 16.
			CASEREQFORM_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol(){ siColId = 1, szName="CaseType", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
				new stHdrOO4Ocol(){ siColId = 2, szName="FormCode", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7 },
			};

			List<stHdrOO4Oindex> CASEREQFORM_idx_lst = new List<stHdrOO4Oindex>();
			// Composite key on both columns: 2 × (7 + 2) = 18, which here equals the full record
			// size.
			stHdrOO4Oindex _tmp1 = new stHdrOO4Oindex() { szTableName = "CASEREQFORM", siIdxId = 1, szName = "CASEREQFORM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 18, siColIdxId = new short[] { 1, 2 } };
			CASEREQFORM_idx_lst.Add(_tmp1);

			CASEREQFORM_idx = CASEREQFORM_idx_lst;
			// lRecSize 18 is FormCode's end 16 plus 2; siNumCol 2 and siNumIdx 1 match the lists
			// built above.
			CASEREQFORM_tab = new stHdrOO4Otbl()
			{
				szTableName = "CASEREQFORM",
				siNumCol = 2,
				lRecSize = 18,
				lBufSize = 22,
				pColumn = CASEREQFORM_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = CASEREQFORM_idx
			};
		}
	}
}
