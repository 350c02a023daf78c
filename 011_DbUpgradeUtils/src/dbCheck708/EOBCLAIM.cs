/*
 * Builds, in the constructor, a fixed in-memory description of a table named EOBCLAIM: 134 column
 * definitions, three index definitions, and a table header that ties them together with record
 * size and counts. Columns sit back to back in one record, each starting two positions after the
 * previous one ends, so the last column's end plus two gives lRecSize. Each index names its key
 * columns by siColId and carries a key length equal to the sum of lMaxLen plus two over those
 * columns. GetTableDefn hands back the header; every count and offset here is a literal, so the
 * values stay consistent only if each entry is edited in step with the others.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
	/// <summary>
	/// Holds the schema in three public properties filled once by the constructor; because the
	/// setters are public, a caller can replace a list later, and EOBCLAIM_tab keeps the lists it
	/// was given at construction.
	/// </summary>
	public class EOBCLAIM
	{
		/// <summary>
		/// Entries are added in ascending siColId order, 1 through 134, with no gaps, so a column's
		/// position in this list is always its siColId minus one.
		/// </summary>
		public List<stHdrOO4Ocol> EOBCLAIM_col { get; set; }

		/// <summary>
		/// Three entries with siIdxId 1 to 3 in list order; the primary-key entry is the second
		/// one.
		/// </summary>
		public List<stHdrOO4Oindex> EOBCLAIM_idx { get; set; }

		/// <summary>
		/// Built last in the constructor because it is initialized from both lists; its siNumCol
		/// and siNumIdx restate the list sizes as literals rather than reading them.
		/// </summary>
		public stHdrOO4Otbl EOBCLAIM_tab { get; set; }

		/// <summary>
		/// Returns the header set by the constructor, or whatever a caller has since assigned to
		/// EOBCLAIM_tab; it does no building or checking of its own.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
			return EOBCLAIM_tab;
		}

		/// <summary>
		/// Fills the column list, then the index list, then the header; the header has to come
		/// last, because building it earlier would read EOBCLAIM_col and EOBCLAIM_idx while they
		/// are still null.
		/// </summary>
		public EOBCLAIM()
		{
			// Each column gets lBegPos two past the previous lEndPos and lEndPos equal to lBegPos
			// plus lMaxLen; for example EOBClaim spans 0 to 8, so EOBTSet starts at 10 and ends at
			// 18.
			List<stHdrOO4Ocol> list = new List<stHdrOO4Ocol>();
			// The first column starts at offset 0 and is the single key column of
			// EOBCLAIM_PRIMARY.
			list.Add(new stHdrOO4Ocol
			{
				siColId = 1,
				szName = "EOBClaim",
				siType = 2,
				lPrec = 10L,
				lBegPos = 0L,
				lEndPos = 8L,
				lMaxLen = 8L
			});
			// EOBTSet is the first key column of EOBCLAIM_EOBTSET; its start of 10 shows the
			// two-position gap after EOBClaim ends at 8.
			list.Add(new stHdrOO4Ocol
			{
				siColId = 2,
				szName = "EOBTSet",
				siType = 2,
				lPrec = 10L,
				lBegPos = 10L,
				lEndPos = 18L,
				lMaxLen = 8L
			});
			// ClaimId shows the siType 1 pattern used throughout: lMaxLen is lPrec plus one (38
			// gives 39), and lEndPos is 20 plus 39, which is 59.
			list.Add(new stHdrOO4Ocol
			{
				siColId = 3,
				szName = "ClaimId",
				siType = 1,
				lPrec = 38L,
				lBegPos = 20L,
				lEndPos = 59L,
				lMaxLen = 39L
			});
			// TrxType and TrxId, together with CtrlNumber further down, form the key of
			// EOBCLAIM_TRXTYPETRXID, so changing their lMaxLen also changes that index's lKeyLen.
			list.Add(new stHdrOO4Ocol
			{
				siColId = 4,
				szName = "TrxType",
				siType = 2,
				lPrec = 5L,
				lBegPos = 61L,
				lEndPos = 69L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 5,
				szName = "TrxId",
				siType = 2,
				lPrec = 10L,
				lBegPos = 71L,
				lEndPos = 79L,
				lMaxLen = 8L
			});
			// ClmStatus and ErrCode repeat the 8-wide siType 2 layout with lPrec 5, moving the
			// start forward by 10 each time.
			list.Add(new stHdrOO4Ocol
			{
				siColId = 6,
				szName = "ClmStatus",
				siType = 2,
				lPrec = 5L,
				lBegPos = 81L,
				lEndPos = 89L,
				lMaxLen = 8L
			});
			// ErrCode is the second key column of EOBCLAIM_EOBTSET, alongside EOBTSet.
			list.Add(new stHdrOO4Ocol
			{
				siColId = 7,
				szName = "ErrCode",
				siType = 2,
				lPrec = 5L,
				lBegPos = 91L,
				lEndPos = 99L,
				lMaxLen = 8L
			});
			// ErrDesc is wide (lMaxLen 256), so it shifts every later column: the next one starts
			// at 357 plus 2, which is 359.
			list.Add(new stHdrOO4Ocol
			{
				siColId = 8,
				szName = "ErrDesc",
				siType = 1,
				lPrec = 255L,
				lBegPos = 101L,
				lEndPos = 357L,
				lMaxLen = 256L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 9,
				szName = "ProviderId",
				siType = 1,
				lPrec = 50L,
				lBegPos = 359L,
				lEndPos = 410L,
				lMaxLen = 51L
			});
			// FacCode, with lMaxLen 3, is narrower than the 8-wide numerics around it, so the step
			// here is only 5: 412 to 415, next start 417.
			list.Add(new stHdrOO4Ocol
			{
				siColId = 10,
				szName = "FacCode",
				siType = 1,
				lPrec = 2L,
				lBegPos = 412L,
				lEndPos = 415L,
				lMaxLen = 3L
			});
			// FiscYearDate is the first siType 12 column; every siType 12 entry here has lPrec 1
			// and lMaxLen 8, the same width as the siType 2 columns, so spacing keeps its step of
			// 10.
			list.Add(new stHdrOO4Ocol
			{
				siColId = 11,
				szName = "FiscYearDate",
				siType = 12,
				lPrec = 1L,
				lBegPos = 417L,
				lEndPos = 425L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 12,
				szName = "ClmCount",
				siType = 2,
				lPrec = 5L,
				lBegPos = 427L,
				lEndPos = 435L,
				lMaxLen = 8L
			});
			// From ClmAmt on, many siType 2 columns have lPrec 0 while count-like ones such as
			// ClmCount have lPrec 5; lMaxLen stays 8 either way, so in this table lPrec never
			// changes a siType 2 column's width.
			list.Add(new stHdrOO4Ocol
			{
				siColId = 13,
				szName = "ClmAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 437L,
				lEndPos = 445L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 14,
				szName = "MSPPayerAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 447L,
				lEndPos = 455L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 15,
				szName = "NonLabAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 457L,
				lEndPos = 465L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 16,
				szName = "HCPCSChgAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 467L,
				lEndPos = 475L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 17,
				szName = "HCPCSPayAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 477L,
				lEndPos = 485L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 18,
				szName = "TPCAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 487L,
				lEndPos = 495L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 19,
				szName = "MSPAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 497L,
				lEndPos = 505L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 20,
				szName = "PtReimbAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 507L,
				lEndPos = 515L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 21,
				szName = "PIPClmAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 517L,
				lEndPos = 525L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 22,
				szName = "PIPAdjAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 527L,
				lEndPos = 535L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 23,
				szName = "DRGAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 537L,
				lEndPos = 545L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 24,
				szName = "FedAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 547L,
				lEndPos = 555L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 25,
				szName = "HospAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 557L,
				lEndPos = 565L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 26,
				szName = "DispShareAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 567L,
				lEndPos = 575L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 27,
				szName = "CapitalAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 577L,
				lEndPos = 585L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 28,
				szName = "IndirectMedEdAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 587L,
				lEndPos = 595L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 29,
				szName = "OutlierDayCount",
				siType = 2,
				lPrec = 5L,
				lBegPos = 597L,
				lEndPos = 605L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 30,
				szName = "DayOutlierAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 607L,
				lEndPos = 615L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 31,
				szName = "CostOutlierAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 617L,
				lEndPos = 625L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 32,
				szName = "AvgDRGStay",
				siType = 2,
				lPrec = 5L,
				lBegPos = 627L,
				lEndPos = 635L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 33,
				szName = "DischargeCnt",
				siType = 2,
				lPrec = 5L,
				lBegPos = 637L,
				lEndPos = 645L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 34,
				szName = "CostRptDayCnt",
				siType = 2,
				lPrec = 5L,
				lBegPos = 647L,
				lEndPos = 655L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 35,
				szName = "CoveredDayCnt",
				siType = 2,
				lPrec = 5L,
				lBegPos = 657L,
				lEndPos = 665L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 36,
				szName = "NonCoveredDayCnt",
				siType = 2,
				lPrec = 5L,
				lBegPos = 667L,
				lEndPos = 675L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 37,
				szName = "MSPPassAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 677L,
				lEndPos = 685L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 38,
				szName = "AvgDRGWeight",
				siType = 2,
				lPrec = 5L,
				lBegPos = 687L,
				lEndPos = 695L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 39,
				szName = "PPSCapFSPDRGAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 697L,
				lEndPos = 705L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 40,
				szName = "PPSCapHSPDRGAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 707L,
				lEndPos = 715L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 41,
				szName = "PPSDSHDRGAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 717L,
				lEndPos = 725L,
				lMaxLen = 8L
			});
			// ClaimStatusCode is a short siType 1 column: lPrec 2 gives lMaxLen 3, and lEndPos is
			// 727 plus 3, which is 730.
			list.Add(new stHdrOO4Ocol
			{
				siColId = 42,
				szName = "ClaimStatusCode",
				siType = 1,
				lPrec = 2L,
				lBegPos = 727L,
				lEndPos = 730L,
				lMaxLen = 3L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 43,
				szName = "ChargeAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 732L,
				lEndPos = 740L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 44,
				szName = "PmtAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 742L,
				lEndPos = 750L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 45,
				szName = "PtRespAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 752L,
				lEndPos = 760L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 46,
				szName = "ClmIndCode",
				siType = 1,
				lPrec = 2L,
				lBegPos = 762L,
				lEndPos = 765L,
				lMaxLen = 3L
			});
			// CtrlNumber is the third key column of EOBCLAIM_TRXTYPETRXID and contributes 51 plus
			// 2, or 53, to that index's key length of 73.
			list.Add(new stHdrOO4Ocol
			{
				siColId = 47,
				szName = "CtrlNumber",
				siType = 1,
				lPrec = 50L,
				lBegPos = 767L,
				lEndPos = 818L,
				lMaxLen = 51L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 48,
				szName = "FacilityType",
				siType = 1,
				lPrec = 2L,
				lBegPos = 820L,
				lEndPos = 823L,
				lMaxLen = 3L
			});
			// ClmFreqType is the narrowest column, with lPrec 1 and lMaxLen 2, spanning 825 to
			// 827.
			list.Add(new stHdrOO4Ocol
			{
				siColId = 49,
				szName = "ClmFreqType",
				siType = 1,
				lPrec = 1L,
				lBegPos = 825L,
				lEndPos = 827L,
				lMaxLen = 2L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 50,
				szName = "DRGCode",
				siType = 1,
				lPrec = 4L,
				lBegPos = 829L,
				lEndPos = 834L,
				lMaxLen = 5L
			});
			// DRGWeight and DischargeFract are siType 1, unlike the siType 2 AvgDRGWeight, so
			// their widths follow lPrec plus one: 16 and 11.
			list.Add(new stHdrOO4Ocol
			{
				siColId = 51,
				szName = "DRGWeight",
				siType = 1,
				lPrec = 15L,
				lBegPos = 836L,
				lEndPos = 852L,
				lMaxLen = 16L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 52,
				szName = "DischargeFract",
				siType = 1,
				lPrec = 10L,
				lBegPos = 854L,
				lEndPos = 865L,
				lMaxLen = 11L
			});
			// The run LastName 61, FirstName 36, MiddleName 26, NameSuffix 11 recurs for the Pt,
			// Sub, Corr, Prov and OtherSub prefixes, so each run spans the same distance, e.g.
			// PtLastName at 867 to PtNameSuffix ending at 1007 is 140 positions, as is SubLastName
			// at 1097 to 1237.
			list.Add(new stHdrOO4Ocol
			{
				siColId = 53,
				szName = "PtLastName",
				siType = 1,
				lPrec = 60L,
				lBegPos = 867L,
				lEndPos = 928L,
				lMaxLen = 61L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 54,
				szName = "PtFirstName",
				siType = 1,
				lPrec = 35L,
				lBegPos = 930L,
				lEndPos = 966L,
				lMaxLen = 36L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 55,
				szName = "PtMiddleName",
				siType = 1,
				lPrec = 25L,
				lBegPos = 968L,
				lEndPos = 994L,
				lMaxLen = 26L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 56,
				szName = "PtNameSuffix",
				siType = 1,
				lPrec = 10L,
				lBegPos = 996L,
				lEndPos = 1007L,
				lMaxLen = 11L
			});
			// Qualifier columns are 3 wide and the id columns after them 81 wide, so each
			// qualifier-and-id pair advances the start by 5 plus 83.
			list.Add(new stHdrOO4Ocol
			{
				siColId = 57,
				szName = "PtIdQual",
				siType = 1,
				lPrec = 2L,
				lBegPos = 1009L,
				lEndPos = 1012L,
				lMaxLen = 3L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 58,
				szName = "PtIdCode",
				siType = 1,
				lPrec = 80L,
				lBegPos = 1014L,
				lEndPos = 1095L,
				lMaxLen = 81L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 59,
				szName = "SubLastName",
				siType = 1,
				lPrec = 60L,
				lBegPos = 1097L,
				lEndPos = 1158L,
				lMaxLen = 61L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 60,
				szName = "SubFirstName",
				siType = 1,
				lPrec = 35L,
				lBegPos = 1160L,
				lEndPos = 1196L,
				lMaxLen = 36L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 61,
				szName = "SubMiddleName",
				siType = 1,
				lPrec = 25L,
				lBegPos = 1198L,
				lEndPos = 1224L,
				lMaxLen = 26L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 62,
				szName = "SubNameSuffix",
				siType = 1,
				lPrec = 10L,
				lBegPos = 1226L,
				lEndPos = 1237L,
				lMaxLen = 11L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 63,
				szName = "SubIdQual",
				siType = 1,
				lPrec = 2L,
				lBegPos = 1239L,
				lEndPos = 1242L,
				lMaxLen = 3L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 64,
				szName = "SubIdCode",
				siType = 1,
				lPrec = 80L,
				lBegPos = 1244L,
				lEndPos = 1325L,
				lMaxLen = 81L
			});
			// The Corr names have no qualifier column before CorrIdCode, so CorrIdCode follows
			// CorrNameSuffix directly at 1467 plus 2, which is 1469.
			list.Add(new stHdrOO4Ocol
			{
				siColId = 65,
				szName = "CorrLastName",
				siType = 1,
				lPrec = 60L,
				lBegPos = 1327L,
				lEndPos = 1388L,
				lMaxLen = 61L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 66,
				szName = "CorrFirstName",
				siType = 1,
				lPrec = 35L,
				lBegPos = 1390L,
				lEndPos = 1426L,
				lMaxLen = 36L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 67,
				szName = "CorrMiddleName",
				siType = 1,
				lPrec = 25L,
				lBegPos = 1428L,
				lEndPos = 1454L,
				lMaxLen = 26L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 68,
				szName = "CorrNameSuffix",
				siType = 1,
				lPrec = 10L,
				lBegPos = 1456L,
				lEndPos = 1467L,
				lMaxLen = 11L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 69,
				szName = "CorrIdCode",
				siType = 1,
				lPrec = 80L,
				lBegPos = 1469L,
				lEndPos = 1550L,
				lMaxLen = 81L
			});
			// ProvTypeQual comes before the Prov name run, which then keeps the qualifier-then-id
			// order of the Pt and Sub runs.
			list.Add(new stHdrOO4Ocol
			{
				siColId = 70,
				szName = "ProvTypeQual",
				siType = 1,
				lPrec = 1L,
				lBegPos = 1552L,
				lEndPos = 1554L,
				lMaxLen = 2L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 71,
				szName = "ProvLastName",
				siType = 1,
				lPrec = 60L,
				lBegPos = 1556L,
				lEndPos = 1617L,
				lMaxLen = 61L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 72,
				szName = "ProvFirstName",
				siType = 1,
				lPrec = 35L,
				lBegPos = 1619L,
				lEndPos = 1655L,
				lMaxLen = 36L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 73,
				szName = "ProvMiddleName",
				siType = 1,
				lPrec = 25L,
				lBegPos = 1657L,
				lEndPos = 1683L,
				lMaxLen = 26L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 74,
				szName = "ProvNameSuffix",
				siType = 1,
				lPrec = 10L,
				lBegPos = 1685L,
				lEndPos = 1696L,
				lMaxLen = 11L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 75,
				szName = "ProvIdQual",
				siType = 1,
				lPrec = 2L,
				lBegPos = 1698L,
				lEndPos = 1701L,
				lMaxLen = 3L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 76,
				szName = "ProvIdCode",
				siType = 1,
				lPrec = 80L,
				lBegPos = 1703L,
				lEndPos = 1784L,
				lMaxLen = 81L
			});
			// COB and CorrPP entries use a single 61-wide name column instead of the four-part
			// name run, followed by the usual 3-wide qualifier and 81-wide id.
			list.Add(new stHdrOO4Ocol
			{
				siColId = 77,
				szName = "COBName",
				siType = 1,
				lPrec = 60L,
				lBegPos = 1786L,
				lEndPos = 1847L,
				lMaxLen = 61L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 78,
				szName = "COBIdQual",
				siType = 1,
				lPrec = 2L,
				lBegPos = 1849L,
				lEndPos = 1852L,
				lMaxLen = 3L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 79,
				szName = "COBIdCode",
				siType = 1,
				lPrec = 80L,
				lBegPos = 1854L,
				lEndPos = 1935L,
				lMaxLen = 81L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 80,
				szName = "CorrPPName",
				siType = 1,
				lPrec = 60L,
				lBegPos = 1937L,
				lEndPos = 1998L,
				lMaxLen = 61L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 81,
				szName = "CorrPPIdQual",
				siType = 1,
				lPrec = 2L,
				lBegPos = 2000L,
				lEndPos = 2003L,
				lMaxLen = 3L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 82,
				szName = "CorrPPIdCode",
				siType = 1,
				lPrec = 80L,
				lBegPos = 2005L,
				lEndPos = 2086L,
				lMaxLen = 81L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 83,
				szName = "OtherSubLastName",
				siType = 1,
				lPrec = 60L,
				lBegPos = 2088L,
				lEndPos = 2149L,
				lMaxLen = 61L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 84,
				szName = "OtherSubFirstName",
				siType = 1,
				lPrec = 35L,
				lBegPos = 2151L,
				lEndPos = 2187L,
				lMaxLen = 36L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 85,
				szName = "OtherSubMiddleName",
				siType = 1,
				lPrec = 25L,
				lBegPos = 2189L,
				lEndPos = 2215L,
				lMaxLen = 26L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 86,
				szName = "OtherSubNameSuffix",
				siType = 1,
				lPrec = 10L,
				lBegPos = 2217L,
				lEndPos = 2228L,
				lMaxLen = 11L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 87,
				szName = "OtherSubQual",
				siType = 1,
				lPrec = 2L,
				lBegPos = 2230L,
				lEndPos = 2233L,
				lMaxLen = 3L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 88,
				szName = "OtherSubIdCode",
				siType = 1,
				lPrec = 80L,
				lBegPos = 2235L,
				lEndPos = 2316L,
				lMaxLen = 81L
			});
			// The layout returns to 8-wide siType 2 columns at a step of 10:
			// CoveredDaysOrVisitsCnt occupies 2318 to 2326.
			list.Add(new stHdrOO4Ocol
			{
				siColId = 89,
				szName = "CoveredDaysOrVisitsCnt",
				siType = 2,
				lPrec = 5L,
				lBegPos = 2318L,
				lEndPos = 2326L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 90,
				szName = "PPSOpOutlierAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 2328L,
				lEndPos = 2336L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 91,
				szName = "PsychDaysCnt",
				siType = 2,
				lPrec = 5L,
				lBegPos = 2338L,
				lEndPos = 2346L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 92,
				szName = "ClmDRGAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 2348L,
				lEndPos = 2356L,
				lMaxLen = 8L
			});
			// ClmPmtRemarkCode is the first of ten 51-wide remark columns; numbers 2 to 5 follow
			// later as one run and 6 to 10 after ClmHCPCSPayAmt, so their positions are not
			// contiguous.
			list.Add(new stHdrOO4Ocol
			{
				siColId = 93,
				szName = "ClmPmtRemarkCode",
				siType = 1,
				lPrec = 50L,
				lBegPos = 2358L,
				lEndPos = 2409L,
				lMaxLen = 51L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 94,
				szName = "ClmDispShareAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 2411L,
				lEndPos = 2419L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 95,
				szName = "ClmMSPPassAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 2421L,
				lEndPos = 2429L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 96,
				szName = "ClmPPSCapAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 2431L,
				lEndPos = 2439L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 97,
				szName = "ClmPPSCapFSPDRGAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 2441L,
				lEndPos = 2449L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 98,
				szName = "ClmPPSCapHSPDRGAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 2451L,
				lEndPos = 2459L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 99,
				szName = "ClmPPSCapDSHDRGAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 2461L,
				lEndPos = 2469L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 100,
				szName = "ClmOldCapAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 2471L,
				lEndPos = 2479L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 101,
				szName = "ClmPPSCapIMEAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 2481L,
				lEndPos = 2489L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 102,
				szName = "ClmPPSHospDRGAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 2491L,
				lEndPos = 2499L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 103,
				szName = "ClmCostRptDayCnt",
				siType = 2,
				lPrec = 5L,
				lBegPos = 2501L,
				lEndPos = 2509L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 104,
				szName = "ClmPPSOpFedDRGAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 2511L,
				lEndPos = 2519L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 105,
				szName = "ClmPPSCapOutlierAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 2521L,
				lEndPos = 2529L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 106,
				szName = "ClmIndTeachAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 2531L,
				lEndPos = 2539L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 107,
				szName = "NonpayProfAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 2541L,
				lEndPos = 2549L,
				lMaxLen = 8L
			});
			// ClmPmtRemarkCode2 through ClmPmtRemarkCode5 sit back to back, each starting 53 after
			// the last: 2551, 2604, 2657, 2710.
			list.Add(new stHdrOO4Ocol
			{
				siColId = 108,
				szName = "ClmPmtRemarkCode2",
				siType = 1,
				lPrec = 50L,
				lBegPos = 2551L,
				lEndPos = 2602L,
				lMaxLen = 51L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 109,
				szName = "ClmPmtRemarkCode3",
				siType = 1,
				lPrec = 50L,
				lBegPos = 2604L,
				lEndPos = 2655L,
				lMaxLen = 51L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 110,
				szName = "ClmPmtRemarkCode4",
				siType = 1,
				lPrec = 50L,
				lBegPos = 2657L,
				lEndPos = 2708L,
				lMaxLen = 51L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 111,
				szName = "ClmPmtRemarkCode5",
				siType = 1,
				lPrec = 50L,
				lBegPos = 2710L,
				lEndPos = 2761L,
				lMaxLen = 51L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 112,
				szName = "PPSCapExceptAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 2763L,
				lEndPos = 2771L,
				lMaxLen = 8L
			});
			// ReimbRate has lPrec 0 like the amount columns and uses the same 8-wide slot.
			list.Add(new stHdrOO4Ocol
			{
				siColId = 113,
				szName = "ReimbRate",
				siType = 2,
				lPrec = 0L,
				lBegPos = 2773L,
				lEndPos = 2781L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 114,
				szName = "ClmHCPCSPayAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 2783L,
				lEndPos = 2791L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 115,
				szName = "ClmPmtRemarkCode6",
				siType = 1,
				lPrec = 50L,
				lBegPos = 2793L,
				lEndPos = 2844L,
				lMaxLen = 51L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 116,
				szName = "ClmPmtRemarkCode7",
				siType = 1,
				lPrec = 50L,
				lBegPos = 2846L,
				lEndPos = 2897L,
				lMaxLen = 51L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 117,
				szName = "ClmPmtRemarkCode8",
				siType = 1,
				lPrec = 50L,
				lBegPos = 2899L,
				lEndPos = 2950L,
				lMaxLen = 51L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 118,
				szName = "ClmPmtRemarkCode9",
				siType = 1,
				lPrec = 50L,
				lBegPos = 2952L,
				lEndPos = 3003L,
				lMaxLen = 51L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 119,
				szName = "ClmPmtRemarkCode10",
				siType = 1,
				lPrec = 50L,
				lBegPos = 3005L,
				lEndPos = 3056L,
				lMaxLen = 51L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 120,
				szName = "ClmESRDPmtAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 3058L,
				lEndPos = 3066L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 121,
				szName = "NonpayProAmt",
				siType = 2,
				lPrec = 0L,
				lBegPos = 3068L,
				lEndPos = 3076L,
				lMaxLen = 8L
			});
			// ClmGroupNum and PreAuthNum are 51-wide siType 1 columns, lPrec 50 plus one.
			list.Add(new stHdrOO4Ocol
			{
				siColId = 122,
				szName = "ClmGroupNum",
				siType = 1,
				lPrec = 50L,
				lBegPos = 3078L,
				lEndPos = 3129L,
				lMaxLen = 51L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 123,
				szName = "PreAuthNum",
				siType = 1,
				lPrec = 50L,
				lBegPos = 3131L,
				lEndPos = 3182L,
				lMaxLen = 51L
			});
			// ClmStmtPeriodStart, ClmStmtPeriodEnd, CvgExp and ReceivedDate are consecutive siType
			// 12 columns starting at 3184, 3194, 3204 and 3214.
			list.Add(new stHdrOO4Ocol
			{
				siColId = 124,
				szName = "ClmStmtPeriodStart",
				siType = 12,
				lPrec = 1L,
				lBegPos = 3184L,
				lEndPos = 3192L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 125,
				szName = "ClmStmtPeriodEnd",
				siType = 12,
				lPrec = 1L,
				lBegPos = 3194L,
				lEndPos = 3202L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 126,
				szName = "CvgExp",
				siType = 12,
				lPrec = 1L,
				lBegPos = 3204L,
				lEndPos = 3212L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 127,
				szName = "ReceivedDate",
				siType = 12,
				lPrec = 1L,
				lBegPos = 3214L,
				lEndPos = 3222L,
				lMaxLen = 8L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 128,
				szName = "ClmContactName",
				siType = 1,
				lPrec = 60L,
				lBegPos = 3224L,
				lEndPos = 3285L,
				lMaxLen = 61L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 129,
				szName = "CommNumQual",
				siType = 1,
				lPrec = 2L,
				lBegPos = 3287L,
				lEndPos = 3290L,
				lMaxLen = 3L
			});
			// CommNumber and its two repeats are the widest columns, lPrec 256 and lMaxLen 257,
			// each preceded by a 3-wide CommNumQual column.
			list.Add(new stHdrOO4Ocol
			{
				siColId = 130,
				szName = "CommNumber",
				siType = 1,
				lPrec = 256L,
				lBegPos = 3292L,
				lEndPos = 3549L,
				lMaxLen = 257L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 131,
				szName = "CommNumQual2",
				siType = 1,
				lPrec = 2L,
				lBegPos = 3551L,
				lEndPos = 3554L,
				lMaxLen = 3L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 132,
				szName = "CommNumber2",
				siType = 1,
				lPrec = 256L,
				lBegPos = 3556L,
				lEndPos = 3813L,
				lMaxLen = 257L
			});
			list.Add(new stHdrOO4Ocol
			{
				siColId = 133,
				szName = "CommNumQual3",
				siType = 1,
				lPrec = 2L,
				lBegPos = 3815L,
				lEndPos = 3818L,
				lMaxLen = 3L
			});
			// CommNumber3 is the last column and ends at 4077; the header's lRecSize of 4079 is
			// that end plus the usual two-position gap, so a column added after it would leave
			// lRecSize behind unless that literal is raised too.
			list.Add(new stHdrOO4Ocol
			{
				siColId = 134,
				szName = "CommNumber3",
				siType = 1,
				lPrec = 256L,
				lBegPos = 3820L,
				lEndPos = 4077L,
				lMaxLen = 257L
			});
			// Assigned only after all 134 entries are added; siNumCol in the header repeats that
			// count as a literal.
			EOBCLAIM_col = list;
			// Each index lists its key columns by siColId in siColIdxId, with siFldsInKey equal to
			// that array's length and lKeyLen equal to the sum of each key column's lMaxLen plus
			// two.
			List<stHdrOO4Oindex> list2 = new List<stHdrOO4Oindex>();
			// Keys on siColId 2 and 7, EOBTSet and ErrCode, both 8 wide: (8 + 2) + (8 + 2) gives
			// lKeyLen 20; with siUnique 0, the key values may repeat across rows.
			list2.Add(new stHdrOO4Oindex
			{
				szTableName = "EOBCLAIM",
				siIdxId = 1,
				szName = "EOBCLAIM_EOBTSET",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 2,
				lKeyLen = 20L,
				siColIdxId = new short[2]
				{
				2,
				7
				}
			});
			// Keys only on EOBClaim, siColId 1: 8 plus 2 gives lKeyLen 10; it is the only entry
			// with siPrimary and siUnique set to 1.
			list2.Add(new stHdrOO4Oindex
			{
				szTableName = "EOBCLAIM",
				siIdxId = 2,
				szName = "EOBCLAIM_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 10L,
				siColIdxId = new short[1] { 1 }
			});
			// Keys on siColId 4, 5 and 47 (TrxType, TrxId, CtrlNumber): 10 + 10 + 53 gives lKeyLen
			// 73, and it is the only key here that includes a siType 1 column.
			list2.Add(new stHdrOO4Oindex
			{
				szTableName = "EOBCLAIM",
				siIdxId = 3,
				szName = "EOBCLAIM_TRXTYPETRXID",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 3,
				lKeyLen = 73L,
				siColIdxId = new short[3]
				{
				4,
				5,
				47
				}
			});
			// Assigned before the header is built so that pIndex below receives this list rather
			// than null.
			EOBCLAIM_idx = list2;
			// siNumCol 134 and siNumIdx 3 match the list sizes above; siPrimaryIdx 1 equals the
			// zero-based position of EOBCLAIM_PRIMARY in EOBCLAIM_idx, whose own siIdxId is 2, so
			// reordering the index list changes which entry that position names; lBufSize 4598 is
			// not derived from anything in this constructor.
			EOBCLAIM_tab = new stHdrOO4Otbl
			{
				szTableName = "EOBCLAIM",
				siNumCol = 134,
				lRecSize = 4079L,
				lBufSize = 4598L,
				pColumn = EOBCLAIM_col,
				siNumIdx = 3,
				siPrimaryIdx = 1,
				pIndex = EOBCLAIM_idx
			};
		}
	}
}
