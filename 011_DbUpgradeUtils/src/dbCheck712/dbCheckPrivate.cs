/*
 * Describes the byte layouts of six claim tables. Each class builds its column list, then its
 * index list, then a table descriptor that takes both lists, and GetTableDefn hands that
 * descriptor out. Each column has a 1-based siColId, a type code, a precision and a byte span
 * within the record, and index entries name their key columns by siColId. The descriptor values
 * agree with the lists: siNumCol and siNumIdx equal the list lengths, lRecSize is the last
 * column's lEndPos plus 2, and siPrimaryIdx is the zero-based list position of the index whose
 * siPrimary is 1.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;



namespace DbUpgradeUtils.dbCheck712
{
	/// <summary>
	/// Layout of the CLAIM table: 19 columns, six indexes and a 749-byte record, all set once by
	/// the constructor.
	/// </summary>
	public class CLAIM
	{

		/// <summary>
		/// Filled in siColId order; the descriptor receives this list as pColumn, so its length has
		/// to stay equal to siNumCol (19).
		/// </summary>
		public List<stHdrOO4Ocol> CLAIM_col { get; set; }
		/// <summary>
		/// Kept in siIdxId order, because the descriptor's siPrimaryIdx selects the primary index
		/// by its position in this list.
		/// </summary>
		public List<stHdrOO4Oindex> CLAIM_idx { get; set; }
		public stHdrOO4Otbl CLAIM_tab { get; set; }
		/// <summary>
		/// Returns whatever CLAIM_tab holds now; the property has a public setter, so this need not
		/// be the descriptor the constructor built.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
        {
			return CLAIM_tab;
		}
		/// <summary>
		/// The order matters: columns, then indexes, then the descriptor. Building the descriptor
		/// first would store the lists while they are still null.
		/// </summary>
		public CLAIM()
		{
			// lMaxLen is lEndPos minus lBegPos, and each column starts 2 bytes after the previous
			// lEndPos; Type spans 0 to 8, so Id starts at 10. For siType 1 and 96, lMaxLen is
			// lPrec plus 1 (ControlNumber: 50 gives 51). Every siType 2 or 12 column in this file
			// spans 8 bytes.
			CLAIM_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol() {
						siColId = 1, szName = "Type", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
						siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
						siColId = 3, szName = "InsNumber", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
						siColId = 4, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
						siColId = 5, szName = "Status", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
						siColId = 6, szName = "Date", siType = 12, lPrec = 1, lBegPos = 50, lEndPos = 58, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
						siColId = 7, szName = "FormType", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
						siColId = 8, szName = "Insurance", siType = 96, lPrec = 6, lBegPos = 70, lEndPos = 77, lMaxLen = 7
				},
				new stHdrOO4Ocol() {
						siColId = 9, szName = "Doctor", siType = 96, lPrec = 10, lBegPos = 79, lEndPos = 90, lMaxLen = 11
				},
				new stHdrOO4Ocol() {
						siColId = 10, szName = "HeldType", siType = 2, lPrec = 5, lBegPos = 92, lEndPos = 100, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
						siColId = 11, szName = "BUFFER", siType = 112, lPrec = 1, lBegPos = 102, lEndPos = 586, lMaxLen = 484
				},
				new stHdrOO4Ocol() {
						siColId = 12, szName = "Practice", siType = 2, lPrec = 5, lBegPos = 588, lEndPos = 596, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
						siColId = 13, szName = "ControlNumber", siType = 1, lPrec = 50, lBegPos = 598, lEndPos = 649, lMaxLen = 51
				},
				new stHdrOO4Ocol() {
						siColId = 14, szName = "IsVoid", siType = 2, lPrec = 5, lBegPos = 651, lEndPos = 659, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
						siColId = 15, szName = "SubmitterClmId", siType = 1, lPrec = 38, lBegPos = 661, lEndPos = 700, lMaxLen = 39
				},
				new stHdrOO4Ocol() {
						siColId = 16, szName = "EDI", siType = 1, lPrec = 15, lBegPos = 702, lEndPos = 718, lMaxLen = 16
				},
				new stHdrOO4Ocol() {
						siColId = 17, szName = "Claim", siType = 2, lPrec = 10, lBegPos = 720, lEndPos = 728, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
						siColId = 18, szName = "EDIStatus", siType = 2, lPrec = 5, lBegPos = 730, lEndPos = 738, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
						siColId = 19, szName = "Facility", siType = 96, lPrec = 6, lBegPos = 740, lEndPos = 747, lMaxLen = 7
				},

			};
			// A key's lKeyLen adds lMaxLen plus 2 for each key column; CLAIM_FORMINS uses FormType
			// (8) and Insurance (7), so 10 + 9 = 19.
			List<stHdrOO4Oindex> IdxTemp = new List<stHdrOO4Oindex>();

				            // siColIdxId holds siColId values, not list positions; 6 is the Date
				            // column.
				            IdxTemp.Add(new stHdrOO4Oindex()
            {
                szTableName = "CLAIM", siIdxId = 1, szName = "CLAIM_DATEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {6 }
            });
				            IdxTemp.Add(new stHdrOO4Oindex()
            {
                szTableName = "CLAIM", siIdxId = 2, szName = "CLAIM_FORMINS", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] {7,8 }
            });
				            // Starts with FormType like CLAIM_FORMINS but pairs it with Practice:
				            // 10 + 10 = 20.
				            IdxTemp.Add(new stHdrOO4Oindex()
            {
                szTableName = "CLAIM", siIdxId = 3, szName = "CLAIM_FORMPRAC", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] {7,12 }
            });
				            IdxTemp.Add(new stHdrOO4Oindex()
            {
                szTableName = "CLAIM", siIdxId = 4, szName = "CLAIM_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {4 }
            });
				            // The only entry with siPrimary and siUnique set. It is fifth in the
				            // list, which is why the descriptor's siPrimaryIdx is 4; three 8-byte
				            // columns give 3 × 10 = 30.
				            IdxTemp.Add(new stHdrOO4Oindex()
            {
                szTableName = "CLAIM", siIdxId = 5, szName = "CLAIM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] {1,2,3 }
            });
				            // SubmitterClmId spans 39 bytes, so its key length is 39 + 2 = 41.
				            IdxTemp.Add(new stHdrOO4Oindex()
            {
                szTableName = "CLAIM", siIdxId = 6, szName = "CLAIM_SUBMITTERCLMID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 41, siColIdxId = new short[] {15 }
            });
							// Assigned before the descriptor is built, because pIndex reads this
							// property.
							CLAIM_idx = IdxTemp;

			// lRecSize 749 is Facility's lEndPos 747 plus 2. lBufSize (830) is larger and follows
			// no formula visible in this file.
			CLAIM_tab = new stHdrOO4Otbl()
			{
				szTableName = "CLAIM",
				siNumCol = 19,
				lRecSize = 749,
				lBufSize = 830,
				pColumn = CLAIM_col,
				siNumIdx = 6,
				siPrimaryIdx = 4,
				pIndex = CLAIM_idx
			};
		}
	}
	/// <summary>
	/// Layout of CLAIMATT. Its primary key takes Type, Id and InsNumber, the same names as CLAIM's
	/// primary key, and adds InstanceId.
	/// </summary>
	public class CLAIMATT
	{

		public List<stHdrOO4Ocol> CLAIMATT_col { get; set; }
		public List<stHdrOO4Oindex> CLAIMATT_idx { get; set; }
		public stHdrOO4Otbl CLAIMATT_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
        {
			return CLAIMATT_tab;
		}
		public CLAIMATT()
		{
			// NEAFacId and NEANumber are siType 1, so each spans lPrec plus 1 bytes (9 and 21);
			// NEANumber therefore starts at 61 rather than 60.
			CLAIMATT_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol() {
						siColId = 1, szName = "Type", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
						siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
						siColId = 3, szName = "InsNumber", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
						siColId = 4, szName = "InstanceId", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
						siColId = 5, szName = "AttachStatus", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
						siColId = 6, szName = "NEAFacId", siType = 1, lPrec = 8, lBegPos = 50, lEndPos = 59, lMaxLen = 9
				},
				new stHdrOO4Ocol() {
						siColId = 7, szName = "NEANumber", siType = 1, lPrec = 20, lBegPos = 61, lEndPos = 82, lMaxLen = 21
				},

			};
			List<stHdrOO4Oindex> IdxTemp = new List<stHdrOO4Oindex>();

				            // Key length 21 is AttachStatus (8 + 2) plus NEAFacId (9 + 2).
				            IdxTemp.Add(new stHdrOO4Oindex()
            {
                szTableName = "CLAIMATT", siIdxId = 1, szName = "CLAIMATT_ATTACHSTATUS", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 21, siColIdxId = new short[] {5,6 }
            });
				            // Second entry, hence siPrimaryIdx 1; four 8-byte columns give 4 × 10
				            // = 40.
				            IdxTemp.Add(new stHdrOO4Oindex()
            {
                szTableName = "CLAIMATT", siIdxId = 2, szName = "CLAIMATT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 4, lKeyLen = 40, siColIdxId = new short[] {1,2,3,4 }
            });
							CLAIMATT_idx = IdxTemp;

			// lRecSize 84 is NEANumber's lEndPos 82 plus 2.
			CLAIMATT_tab = new stHdrOO4Otbl()
			{
				szTableName = "CLAIMATT",
				siNumCol = 7,
				lRecSize = 84,
				lBufSize = 110,
				pColumn = CLAIMATT_col,
				siNumIdx = 2,
				siPrimaryIdx = 1,
				pIndex = CLAIMATT_idx
			};
		}
	}
	/// <summary>
	/// Layout of CLAIMCAH: a leading ClaimCAH column, then every CLAIMCAS column in the same order,
	/// each shifted 10 bytes later.
	/// </summary>
	public class CLAIMCAH
	{

		public List<stHdrOO4Ocol> CLAIMCAH_col { get; set; }
		public List<stHdrOO4Oindex> CLAIMCAH_idx { get; set; }
		public stHdrOO4Otbl CLAIMCAH_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
        {
			return CLAIMCAH_tab;
		}
		public CLAIMCAH()
		{
			// Amount has lPrec 0 while the other siType 2 columns use 5 or 10, yet it still spans
			// 8 bytes. CAReason and GroupCode span 7 bytes, which is why Amount starts at 59.
			CLAIMCAH_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol() {
						siColId = 1, szName = "ClaimCAH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
						siColId = 2, szName = "ClaimCAS", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
						siColId = 3, szName = "ClaimEOB", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
						siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
						siColId = 5, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
						siColId = 6, szName = "CAReason", siType = 96, lPrec = 6, lBegPos = 50, lEndPos = 57, lMaxLen = 7
				},
				new stHdrOO4Ocol() {
						siColId = 7, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 59, lEndPos = 67, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
						siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 69, lEndPos = 77, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
						siColId = 9, szName = "GroupCode", siType = 96, lPrec = 6, lBegPos = 79, lEndPos = 86, lMaxLen = 7
				},

			};
			List<stHdrOO4Oindex> IdxTemp = new List<stHdrOO4Oindex>();

				            // The only index, so the descriptor's siPrimaryIdx is 0; ClaimCAH
				            // alone gives 8 + 2 = 10.
				            IdxTemp.Add(new stHdrOO4Oindex()
            {
                szTableName = "CLAIMCAH", siIdxId = 1, szName = "CLAIMCAH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1 }
            });
							CLAIMCAH_idx = IdxTemp;

			// lRecSize 88 is GroupCode's lEndPos 86 plus 2.
			CLAIMCAH_tab = new stHdrOO4Otbl()
			{
				szTableName = "CLAIMCAH",
				siNumCol = 9,
				lRecSize = 88,
				lBufSize = 126,
				pColumn = CLAIMCAH_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = CLAIMCAH_idx
			};
		}
	}
	/// <summary>
	/// Layout of CLAIMCAS, with a primary key on ClaimCAS and a secondary index on ClaimEOB.
	/// </summary>
	public class CLAIMCAS
	{

		public List<stHdrOO4Ocol> CLAIMCAS_col { get; set; }
		public List<stHdrOO4Oindex> CLAIMCAS_idx { get; set; }
		public stHdrOO4Otbl CLAIMCAS_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
        {
			return CLAIMCAS_tab;
		}
		public CLAIMCAS()
		{
			// CAReason and GroupCode are siType 96 with lPrec 6, so each spans 7 bytes, and the
			// column after CAReason starts at 49.
			CLAIMCAS_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol() {
						siColId = 1, szName = "ClaimCAS", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
						siColId = 2, szName = "ClaimEOB", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
						siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
						siColId = 4, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
						siColId = 5, szName = "CAReason", siType = 96, lPrec = 6, lBegPos = 40, lEndPos = 47, lMaxLen = 7
				},
				new stHdrOO4Ocol() {
						siColId = 6, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 49, lEndPos = 57, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
						siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 59, lEndPos = 67, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
						siColId = 8, szName = "GroupCode", siType = 96, lPrec = 6, lBegPos = 69, lEndPos = 76, lMaxLen = 7
				},

			};
			List<stHdrOO4Oindex> IdxTemp = new List<stHdrOO4Oindex>();

				            // Non-unique index on ClaimEOB (siColId 2), the single column that
				            // CLAIMEOB uses as its primary key.
				            IdxTemp.Add(new stHdrOO4Oindex()
            {
                szTableName = "CLAIMCAS", siIdxId = 1, szName = "CLAIMCAS_CLAIMEOB", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {2 }
            });
				            IdxTemp.Add(new stHdrOO4Oindex()
            {
                szTableName = "CLAIMCAS", siIdxId = 2, szName = "CLAIMCAS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1 }
            });
							CLAIMCAS_idx = IdxTemp;

			// lRecSize 78 is GroupCode's lEndPos 76 plus 2; siPrimaryIdx 1 selects
			// CLAIMCAS_PRIMARY, the second entry.
			CLAIMCAS_tab = new stHdrOO4Otbl()
			{
				szTableName = "CLAIMCAS",
				siNumCol = 8,
				lRecSize = 78,
				lBufSize = 110,
				pColumn = CLAIMCAS_col,
				siNumIdx = 2,
				siPrimaryIdx = 1,
				pIndex = CLAIMCAS_idx
			};
		}
	}
	/// <summary>
	/// Layout of CLAIMEIT. All seven columns span 8 bytes, so every lBegPos is a multiple of 10.
	/// </summary>
	public class CLAIMEIT
	{

		public List<stHdrOO4Ocol> CLAIMEIT_col { get; set; }
		public List<stHdrOO4Oindex> CLAIMEIT_idx { get; set; }
		public stHdrOO4Otbl CLAIMEIT_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
        {
			return CLAIMEIT_tab;
		}
		public CLAIMEIT()
		{
			// AdjudicationDate uses siType 12 with lPrec 1, the same settings as CLAIM's Date
			// column.
			CLAIMEIT_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol() {
						siColId = 1, szName = "ClaimEIt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
						siColId = 2, szName = "ClaimEOB", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
						siColId = 3, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
						siColId = 4, szName = "Deductible", siType = 2, lPrec = 0, lBegPos = 30, lEndPos = 38, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
						siColId = 5, szName = "CoPay", siType = 2, lPrec = 0, lBegPos = 40, lEndPos = 48, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
						siColId = 6, szName = "CoIns", siType = 2, lPrec = 0, lBegPos = 50, lEndPos = 58, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
						siColId = 7, szName = "AdjudicationDate", siType = 12, lPrec = 1, lBegPos = 60, lEndPos = 68, lMaxLen = 8
				},

			};
			List<stHdrOO4Oindex> IdxTemp = new List<stHdrOO4Oindex>();

				            // Non-unique index on ClaimEOB, matching the secondary index in
				            // CLAIMCAS.
				            IdxTemp.Add(new stHdrOO4Oindex()
            {
                szTableName = "CLAIMEIT", siIdxId = 1, szName = "CLAIMEIT_CLAIMEOB", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {2 }
            });
				            IdxTemp.Add(new stHdrOO4Oindex()
            {
                szTableName = "CLAIMEIT", siIdxId = 2, szName = "CLAIMEIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1 }
            });
							CLAIMEIT_idx = IdxTemp;

			// lRecSize 70 is AdjudicationDate's lEndPos 68 plus 2; the primary index is second, so
			// siPrimaryIdx is 1.
			CLAIMEIT_tab = new stHdrOO4Otbl()
			{
				szTableName = "CLAIMEIT",
				siNumCol = 7,
				lRecSize = 70,
				lBufSize = 106,
				pColumn = CLAIMEIT_col,
				siNumIdx = 2,
				siPrimaryIdx = 1,
				pIndex = CLAIMEIT_idx
			};
		}
	}
	/// <summary>
	/// Layout of CLAIMEOB. Its primary key is the single ClaimEOB column, which CLAIMCAS and
	/// CLAIMEIT both index as their second column.
	/// </summary>
	public class CLAIMEOB
	{

		public List<stHdrOO4Ocol> CLAIMEOB_col { get; set; }
		public List<stHdrOO4Oindex> CLAIMEOB_idx { get; set; }
		public stHdrOO4Otbl CLAIMEOB_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
        {
			return CLAIMEOB_tab;
		}
		public CLAIMEOB()
		{
			// EOBNumber is siType 1 with lPrec 20, so it spans 21 bytes and CreateAudit starts at
			// 53.
			CLAIMEOB_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol() {
						siColId = 1, szName = "ClaimEOB", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
						siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
						siColId = 3, szName = "InsNumber", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
						siColId = 4, szName = "EOBNumber", siType = 1, lPrec = 20, lBegPos = 30, lEndPos = 51, lMaxLen = 21
				},
				new stHdrOO4Ocol() {
						siColId = 5, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
						siColId = 6, szName = "Type", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8
				},

			};
			List<stHdrOO4Oindex> IdxTemp = new List<stHdrOO4Oindex>();

				            // Non-unique index on Id (siColId 2); one 8-byte column gives 10.
				            IdxTemp.Add(new stHdrOO4Oindex()
            {
                szTableName = "CLAIMEOB", siIdxId = 1, szName = "CLAIMEOB_ID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {2 }
            });
				            IdxTemp.Add(new stHdrOO4Oindex()
            {
                szTableName = "CLAIMEOB", siIdxId = 2, szName = "CLAIMEOB_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1 }
            });
							CLAIMEOB_idx = IdxTemp;

			// lRecSize 73 is Type's lEndPos 71 plus 2.
			CLAIMEOB_tab = new stHdrOO4Otbl()
			{
				szTableName = "CLAIMEOB",
				siNumCol = 6,
				lRecSize = 73,
				lBufSize = 98,
				pColumn = CLAIMEOB_col,
				siNumIdx = 2,
				siPrimaryIdx = 1,
				pIndex = CLAIMEOB_idx
			};
		}
	}
}
