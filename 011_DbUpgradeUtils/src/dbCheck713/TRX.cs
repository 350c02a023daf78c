/*
 * Describes the layout of the TRX table as fixed data: a list of 124 column records, a list of 25
 * index records, and one table record that ties them together with the record size, counts and the
 * primary index position. The constructor builds all three in one pass. It builds the columns
 * first, then the indexes, whose key parts name columns by siColId, and last the table record,
 * which takes both lists. Every offset, length and count is a literal written out by hand, so
 * changing one column means adjusting the values that depend on it. GetTableDefn hands the
 * finished table record to callers.
 */
namespace DbUpgradeUtils.dbCheck713
{
	using System.Runtime.CompilerServices;
	using DbUpgradeUtils.dbCheckShared;
	using System.Collections.Generic;
	/// <summary>Defines the columns on the TRX table.</summary>
	



public class TRX
	{
		/// <summary>
		/// Column records, one per column in siColId order, 124 in all. A column occupies lMaxLen +
		/// 2 positions in the record: lEndPos is lBegPos plus lMaxLen, and the next column starts
		/// at that lEndPos plus 2. For example, Type runs 0 to 8 and Id starts at 10. The setter is
		/// public, but assigning a different list after construction does not touch
		/// TRX_tab.pColumn, which still holds the list the constructor gave it. Only changes made
		/// to that same list object show through both properties.
		/// </summary>
		public List<stHdrOO4Ocol> TRX_col { get; set; }
		
		/// <summary>
		/// Index records. Each number in siColIdxId is a siColId from TRX_col, not a zero-based
		/// list position, so { 1, 2, 3 } means Type, Id and Treatment. Entries are in alphabetical
		/// name order, and siIdxId runs 1 to 25 in that same order. As with TRX_col, assigning a
		/// new list here later leaves TRX_tab.pIndex on the list the constructor built. Code that
		/// reads indexes through the table record and code that reads this property can then
		/// disagree.
		/// </summary>
		public List<stHdrOO4Oindex> TRX_idx { get; set; }

		/// <summary>
		/// Table-level record, built last in the constructor from the two lists above. Its siNumCol
		/// and siNumIdx are literals rather than counts taken from the lists. They stay 124 and 25
		/// even if entries are later added to or removed from TRX_col or TRX_idx, so any such edit
		/// must update them by hand as well.
		/// </summary>
		public stHdrOO4Otbl TRX_tab { get; set; }

		/// <summary>
		/// Returns whatever TRX_tab holds at the moment of the call, without rebuilding or checking
		/// it. It does not look at TRX_col or TRX_idx directly. Edits made through those properties
		/// show up here only when they change the same list objects that pColumn and pIndex were
		/// given. Replacing a whole list does not show up here.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
			return TRX_tab;
		}

		/// <summary>
		/// Fills the three properties in a fixed order: columns, then indexes, then the table
		/// record. The order matters because the table record reads TRX_col and TRX_idx while it is
		/// being created. Building it first would hand pColumn and pIndex the null that
		/// auto-properties hold before assignment. Each new TRX creates its own lists, so editing
		/// one instance's definitions leaves other instances alone.
		/// </summary>
		public TRX()
        {
			// Lengths follow siType. For siType 2 and 12, lMaxLen is always 8 whatever lPrec says,
			// and every siType 12 column carries lPrec 1. For siType 1 and 96, lMaxLen is lPrec +
			// 1. Status has lPrec 6 and lMaxLen 7, so it spans 50 to 57. Policy1 has lPrec 20 and
			// lMaxLen 21, so it spans 236 to 257, and Category1 then starts at 259. A new or
			// resized column has to follow the same rule and shift every later lBegPos and lEndPos
			// by the change in width.
			TRX_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol
				{
					// siColId starts at 1 and rises by one per entry, matching each entry's place
					// in the list. Index key lists refer to columns by this number. Renumbering,
					// inserting or reordering columns therefore needs matching edits to every
					// siColIdxId array that names a moved column. The three insurance groups
					// repeat the same fields, but not in the same order. Set 1 lists Deduct1
					// before Assign1, while sets 2 and 3 list Assign before Deduct, so the
					// position of a field in one group cannot be copied to another.
					siColId = 1,
					szName = "Type",
					siType = 2,
					lPrec = 5,
					lBegPos = 0,
					lEndPos = 8,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 2,
					szName = "Id",
					siType = 2,
					lPrec = 10,
					lBegPos = 10,
					lEndPos = 18,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 3,
					szName = "Treatment",
					siType = 2,
					lPrec = 5,
					lBegPos = 20,
					lEndPos = 28,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 4,
					szName = "Patient",
					siType = 2,
					lPrec = 10,
					lBegPos = 30,
					lEndPos = 38,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 5,
					szName = "Family",
					siType = 2,
					lPrec = 10,
					lBegPos = 40,
					lEndPos = 48,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 6,
					szName = "Status",
					siType = 96,
					lPrec = 6,
					lBegPos = 50,
					lEndPos = 57,
					lMaxLen = 7
				},
				new stHdrOO4Ocol
				{
					siColId = 7,
					szName = "EDI",
					siType = 96,
					lPrec = 15,
					lBegPos = 59,
					lEndPos = 75,
					lMaxLen = 16
				},
				new stHdrOO4Ocol
				{
					siColId = 8,
					szName = "EDIStatus",
					siType = 2,
					lPrec = 5,
					lBegPos = 77,
					lEndPos = 85,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 9,
					szName = "Date",
					siType = 12,
					lPrec = 1,
					lBegPos = 87,
					lEndPos = 95,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 10,
					szName = "SubmitDate",
					siType = 12,
					lPrec = 1,
					lBegPos = 97,
					lEndPos = 105,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 11,
					szName = "ClaimDoctor",
					siType = 96,
					lPrec = 10,
					lBegPos = 107,
					lEndPos = 118,
					lMaxLen = 11
				},
				new stHdrOO4Ocol
				{
					siColId = 12,
					szName = "Submitted",
					siType = 2,
					lPrec = 5,
					lBegPos = 120,
					lEndPos = 128,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 13,
					szName = "TreatmentDate",
					siType = 12,
					lPrec = 1,
					lBegPos = 130,
					lEndPos = 138,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 14,
					szName = "CreationDate",
					siType = 12,
					lPrec = 1,
					lBegPos = 140,
					lEndPos = 148,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 15,
					szName = "Procedure",
					siType = 96,
					lPrec = 7,
					lBegPos = 150,
					lEndPos = 158,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 16,
					szName = "Code",
					siType = 96,
					lPrec = 6,
					lBegPos = 160,
					lEndPos = 167,
					lMaxLen = 7
				},
				new stHdrOO4Ocol
				{
					siColId = 17,
					szName = "Site",
					siType = 96,
					lPrec = 3,
					lBegPos = 169,
					lEndPos = 173,
					lMaxLen = 4
				},
				new stHdrOO4Ocol
				{
					siColId = 18,
					szName = "Surface",
					siType = 96,
					lPrec = 6,
					lBegPos = 175,
					lEndPos = 182,
					lMaxLen = 7
				},
				new stHdrOO4Ocol
				{
					siColId = 19,
					szName = "Unit",
					siType = 2,
					lPrec = 0,
					lBegPos = 184,
					lEndPos = 192,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 20,
					szName = "Producer",
					siType = 96,
					lPrec = 10,
					lBegPos = 194,
					lEndPos = 205,
					lMaxLen = 11
				},
				new stHdrOO4Ocol
				{
					siColId = 21,
					szName = "Total",
					siType = 2,
					lPrec = 0,
					lBegPos = 207,
					lEndPos = 215,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 22,
					szName = "InsTotal",
					siType = 2,
					lPrec = 0,
					lBegPos = 217,
					lEndPos = 225,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 23,
					szName = "Company1",
					siType = 96,
					lPrec = 6,
					lBegPos = 227,
					lEndPos = 234,
					lMaxLen = 7
				},
				new stHdrOO4Ocol
				{
					siColId = 24,
					szName = "Policy1",
					siType = 1,
					lPrec = 20,
					lBegPos = 236,
					lEndPos = 257,
					lMaxLen = 21
				},
				new stHdrOO4Ocol
				{
					siColId = 25,
					szName = "Category1",
					siType = 96,
					lPrec = 6,
					lBegPos = 259,
					lEndPos = 266,
					lMaxLen = 7
				},
				new stHdrOO4Ocol
				{
					siColId = 26,
					szName = "Item1",
					siType = 2,
					lPrec = 10,
					lBegPos = 268,
					lEndPos = 276,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 27,
					szName = "Deduct1",
					siType = 2,
					lPrec = 0,
					lBegPos = 278,
					lEndPos = 286,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 28,
					szName = "Assign1",
					siType = 2,
					lPrec = 5,
					lBegPos = 288,
					lEndPos = 296,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 29,
					szName = "Eligible1",
					siType = 2,
					lPrec = 0,
					lBegPos = 298,
					lEndPos = 306,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 30,
					szName = "Pct1",
					siType = 2,
					lPrec = 0,
					lBegPos = 308,
					lEndPos = 316,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 31,
					szName = "Amount1",
					siType = 2,
					lPrec = 0,
					lBegPos = 318,
					lEndPos = 326,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 32,
					szName = "InsPayed1",
					siType = 2,
					lPrec = 0,
					lBegPos = 328,
					lEndPos = 336,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 33,
					szName = "InsAdj1",
					siType = 2,
					lPrec = 0,
					lBegPos = 338,
					lEndPos = 346,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 34,
					szName = "Company2",
					siType = 96,
					lPrec = 6,
					lBegPos = 348,
					lEndPos = 355,
					lMaxLen = 7
				},
				new stHdrOO4Ocol
				{
					siColId = 35,
					szName = "Policy2",
					siType = 1,
					lPrec = 20,
					lBegPos = 357,
					lEndPos = 378,
					lMaxLen = 21
				},
				new stHdrOO4Ocol
				{
					siColId = 36,
					szName = "Category2",
					siType = 96,
					lPrec = 6,
					lBegPos = 380,
					lEndPos = 387,
					lMaxLen = 7
				},
				new stHdrOO4Ocol
				{
					siColId = 37,
					szName = "Item2",
					siType = 2,
					lPrec = 10,
					lBegPos = 389,
					lEndPos = 397,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 38,
					szName = "Assign2",
					siType = 2,
					lPrec = 5,
					lBegPos = 399,
					lEndPos = 407,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 39,
					szName = "Deduct2",
					siType = 2,
					lPrec = 0,
					lBegPos = 409,
					lEndPos = 417,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 40,
					szName = "Eligible2",
					siType = 2,
					lPrec = 0,
					lBegPos = 419,
					lEndPos = 427,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 41,
					szName = "Pct2",
					siType = 2,
					lPrec = 0,
					lBegPos = 429,
					lEndPos = 437,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 42,
					szName = "Amount2",
					siType = 2,
					lPrec = 0,
					lBegPos = 439,
					lEndPos = 447,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 43,
					szName = "InsPayed2",
					siType = 2,
					lPrec = 0,
					lBegPos = 449,
					lEndPos = 457,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 44,
					szName = "InsAdj2",
					siType = 2,
					lPrec = 0,
					lBegPos = 459,
					lEndPos = 467,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 45,
					szName = "Company3",
					siType = 96,
					lPrec = 6,
					lBegPos = 469,
					lEndPos = 476,
					lMaxLen = 7
				},
				new stHdrOO4Ocol
				{
					siColId = 46,
					szName = "Policy3",
					siType = 1,
					lPrec = 20,
					lBegPos = 478,
					lEndPos = 499,
					lMaxLen = 21
				},
				new stHdrOO4Ocol
				{
					siColId = 47,
					szName = "Category3",
					siType = 96,
					lPrec = 6,
					lBegPos = 501,
					lEndPos = 508,
					lMaxLen = 7
				},
				new stHdrOO4Ocol
				{
					siColId = 48,
					szName = "Item3",
					siType = 2,
					lPrec = 10,
					lBegPos = 510,
					lEndPos = 518,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 49,
					szName = "Assign3",
					siType = 2,
					lPrec = 5,
					lBegPos = 520,
					lEndPos = 528,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 50,
					szName = "Deduct3",
					siType = 2,
					lPrec = 0,
					lBegPos = 530,
					lEndPos = 538,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 51,
					szName = "Eligible3",
					siType = 2,
					lPrec = 0,
					lBegPos = 540,
					lEndPos = 548,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 52,
					szName = "Pct3",
					siType = 2,
					lPrec = 0,
					lBegPos = 550,
					lEndPos = 558,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 53,
					szName = "Amount3",
					siType = 2,
					lPrec = 0,
					lBegPos = 560,
					lEndPos = 568,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 54,
					szName = "InsPayed3",
					siType = 2,
					lPrec = 0,
					lBegPos = 570,
					lEndPos = 578,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 55,
					szName = "InsAdj3",
					siType = 2,
					lPrec = 0,
					lBegPos = 580,
					lEndPos = 588,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 56,
					szName = "Description",
					siType = 1,
					lPrec = 60,
					lBegPos = 590,
					lEndPos = 651,
					lMaxLen = 61
				},
				new stHdrOO4Ocol
				{
					siColId = 57,
					szName = "Deleted",
					siType = 2,
					lPrec = 5,
					lBegPos = 653,
					lEndPos = 661,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 58,
					szName = "Bank",
					siType = 96,
					lPrec = 6,
					lBegPos = 663,
					lEndPos = 670,
					lMaxLen = 7
				},
				new stHdrOO4Ocol
				{
					siColId = 59,
					szName = "Payed",
					siType = 2,
					lPrec = 0,
					lBegPos = 672,
					lEndPos = 680,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 60,
					szName = "InsPayed",
					siType = 2,
					lPrec = 0,
					lBegPos = 682,
					lEndPos = 690,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 61,
					szName = "PtAdj",
					siType = 2,
					lPrec = 0,
					lBegPos = 692,
					lEndPos = 700,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 62,
					szName = "InsAdj",
					siType = 2,
					lPrec = 0,
					lBegPos = 702,
					lEndPos = 710,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 63,
					szName = "EstimateF",
					siType = 2,
					lPrec = 10,
					lBegPos = 712,
					lEndPos = 720,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 64,
					szName = "Additional",
					siType = 96,
					lPrec = 7,
					lBegPos = 722,
					lEndPos = 730,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 65,
					szName = "TxStatus",
					siType = 96,
					lPrec = 6,
					lBegPos = 732,
					lEndPos = 739,
					lMaxLen = 7
				},
				new stHdrOO4Ocol
				{
					siColId = 66,
					szName = "User",
					siType = 2,
					lPrec = 10,
					lBegPos = 741,
					lEndPos = 749,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 67,
					szName = "PtWriteOff",
					siType = 2,
					lPrec = 0,
					lBegPos = 751,
					lEndPos = 759,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 68,
					szName = "PolicyId1",
					siType = 2,
					lPrec = 10,
					lBegPos = 761,
					lEndPos = 769,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 69,
					szName = "PolicyId2",
					siType = 2,
					lPrec = 10,
					lBegPos = 771,
					lEndPos = 779,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 70,
					szName = "PolicyId3",
					siType = 2,
					lPrec = 10,
					lBegPos = 781,
					lEndPos = 789,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 71,
					szName = "InsStatus1",
					siType = 2,
					lPrec = 5,
					lBegPos = 791,
					lEndPos = 799,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 72,
					szName = "InsStatus2",
					siType = 2,
					lPrec = 5,
					lBegPos = 801,
					lEndPos = 809,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 73,
					szName = "InsStatus3",
					siType = 2,
					lPrec = 5,
					lBegPos = 811,
					lEndPos = 819,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 74,
					szName = "IsBankDeposit",
					siType = 2,
					lPrec = 5,
					lBegPos = 821,
					lEndPos = 829,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 75,
					szName = "ChartTrx",
					siType = 2,
					lPrec = 10,
					lBegPos = 831,
					lEndPos = 839,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 76,
					szName = "PlanTotal",
					siType = 2,
					lPrec = 0,
					lBegPos = 841,
					lEndPos = 849,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 77,
					szName = "Phase",
					siType = 96,
					lPrec = 2,
					lBegPos = 851,
					lEndPos = 854,
					lMaxLen = 3
				},
				new stHdrOO4Ocol
				{
					siColId = 78,
					szName = "Seq",
					siType = 2,
					lPrec = 5,
					lBegPos = 856,
					lEndPos = 864,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 79,
					szName = "AppUser",
					siType = 2,
					lPrec = 10,
					lBegPos = 866,
					lEndPos = 874,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 80,
					szName = "AppDate",
					siType = 12,
					lPrec = 1,
					lBegPos = 876,
					lEndPos = 884,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 81,
					szName = "Grading",
					siType = 2,
					lPrec = 10,
					lBegPos = 886,
					lEndPos = 894,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 82,
					szName = "Site2",
					siType = 96,
					lPrec = 3,
					lBegPos = 896,
					lEndPos = 900,
					lMaxLen = 4
				},
				new stHdrOO4Ocol
				{
					siColId = 83,
					szName = "Custom1",
					siType = 96,
					lPrec = 6,
					lBegPos = 902,
					lEndPos = 909,
					lMaxLen = 7
				},
				new stHdrOO4Ocol
				{
					siColId = 84,
					szName = "Custom2",
					siType = 96,
					lPrec = 6,
					lBegPos = 911,
					lEndPos = 918,
					lMaxLen = 7
				},
				new stHdrOO4Ocol
				{
					siColId = 85,
					szName = "PayPlanId",
					siType = 2,
					lPrec = 10,
					lBegPos = 920,
					lEndPos = 928,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 86,
					szName = "Discipline",
					siType = 96,
					lPrec = 15,
					lBegPos = 930,
					lEndPos = 946,
					lMaxLen = 16
				},
				new stHdrOO4Ocol
				{
					siColId = 87,
					szName = "DiscountedPmtId",
					siType = 2,
					lPrec = 10,
					lBegPos = 948,
					lEndPos = 956,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 88,
					szName = "Location",
					siType = 96,
					lPrec = 6,
					lBegPos = 958,
					lEndPos = 965,
					lMaxLen = 7
				},
				new stHdrOO4Ocol
				{
					siColId = 89,
					szName = "OrigAssign1",
					siType = 2,
					lPrec = 5,
					lBegPos = 967,
					lEndPos = 975,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 90,
					szName = "OrigAssign2",
					siType = 2,
					lPrec = 5,
					lBegPos = 977,
					lEndPos = 985,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 91,
					szName = "OrigAssign3",
					siType = 2,
					lPrec = 5,
					lBegPos = 987,
					lEndPos = 995,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 92,
					szName = "InDispute",
					siType = 2,
					lPrec = 5,
					lBegPos = 997,
					lEndPos = 1005,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 93,
					szName = "DisputeDate",
					siType = 12,
					lPrec = 1,
					lBegPos = 1007,
					lEndPos = 1015,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 94,
					szName = "DeletionDate",
					siType = 12,
					lPrec = 1,
					lBegPos = 1017,
					lEndPos = 1025,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 95,
					szName = "EDIPat",
					siType = 96,
					lPrec = 15,
					lBegPos = 1027,
					lEndPos = 1043,
					lMaxLen = 16
				},
				new stHdrOO4Ocol
				{
					siColId = 96,
					szName = "EDIPatStatus",
					siType = 2,
					lPrec = 5,
					lBegPos = 1045,
					lEndPos = 1053,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 97,
					szName = "InsTransfer1",
					siType = 2,
					lPrec = 0,
					lBegPos = 1055,
					lEndPos = 1063,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 98,
					szName = "InsTransfer2",
					siType = 2,
					lPrec = 0,
					lBegPos = 1065,
					lEndPos = 1073,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 99,
					szName = "InsTransfer3",
					siType = 2,
					lPrec = 0,
					lBegPos = 1075,
					lEndPos = 1083,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 100,
					szName = "InsTransfer",
					siType = 2,
					lPrec = 0,
					lBegPos = 1085,
					lEndPos = 1093,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 101,
					szName = "InsPmtId",
					siType = 2,
					lPrec = 10,
					lBegPos = 1095,
					lEndPos = 1103,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 102,
					szName = "StationId",
					siType = 2,
					lPrec = 10,
					lBegPos = 1105,
					lEndPos = 1113,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 103,
					szName = "Practice",
					siType = 2,
					lPrec = 5,
					lBegPos = 1115,
					lEndPos = 1123,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 104,
					szName = "Suspended",
					siType = 2,
					lPrec = 5,
					lBegPos = 1125,
					lEndPos = 1133,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 105,
					szName = "DelAppUser",
					siType = 2,
					lPrec = 10,
					lBegPos = 1135,
					lEndPos = 1143,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 106,
					szName = "DelAppDate",
					siType = 12,
					lPrec = 1,
					lBegPos = 1145,
					lEndPos = 1153,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 107,
					szName = "OrthoStatus",
					siType = 2,
					lPrec = 5,
					lBegPos = 1155,
					lEndPos = 1163,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 108,
					szName = "CvgType",
					siType = 2,
					lPrec = 5,
					lBegPos = 1165,
					lEndPos = 1173,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 109,
					szName = "ModifiedDate",
					siType = 12,
					lPrec = 1,
					lBegPos = 1175,
					lEndPos = 1183,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 110,
					szName = "OrigClaimDate",
					siType = 12,
					lPrec = 1,
					lBegPos = 1185,
					lEndPos = 1193,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 111,
					szName = "SubmitMode",
					siType = 2,
					lPrec = 5,
					lBegPos = 1195,
					lEndPos = 1203,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 112,
					szName = "Custom3",
					siType = 96,
					lPrec = 6,
					lBegPos = 1205,
					lEndPos = 1212,
					lMaxLen = 7
				},
				new stHdrOO4Ocol
				{
					siColId = 113,
					szName = "Custom4",
					siType = 96,
					lPrec = 6,
					lBegPos = 1214,
					lEndPos = 1221,
					lMaxLen = 7
				},
				new stHdrOO4Ocol
				{
					siColId = 114,
					szName = "CorrespondCode",
					siType = 96,
					lPrec = 7,
					lBegPos = 1223,
					lEndPos = 1231,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 115,
					szName = "InsCvgType1",
					siType = 2,
					lPrec = 5,
					lBegPos = 1233,
					lEndPos = 1241,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 116,
					szName = "InsCvgType2",
					siType = 2,
					lPrec = 5,
					lBegPos = 1243,
					lEndPos = 1251,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 117,
					szName = "InsCvgType3",
					siType = 2,
					lPrec = 5,
					lBegPos = 1253,
					lEndPos = 1261,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 118,
					szName = "OrigRecNo",
					siType = 2,
					lPrec = 10,
					lBegPos = 1263,
					lEndPos = 1271,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 119,
					szName = "EntryUser",
					siType = 2,
					lPrec = 10,
					lBegPos = 1273,
					lEndPos = 1281,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 120,
					szName = "PlanInProcTotal",
					siType = 2,
					lPrec = 0,
					lBegPos = 1283,
					lEndPos = 1291,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 121,
					szName = "TrxDep",
					siType = 2,
					lPrec = 10,
					lBegPos = 1293,
					lEndPos = 1301,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 122,
					szName = "CustomaryTotal",
					siType = 2,
					lPrec = 0,
					lBegPos = 1303,
					lEndPos = 1311,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 123,
					szName = "TaxRate",
					siType = 2,
					lPrec = 0,
					lBegPos = 1313,
					lEndPos = 1321,
					lMaxLen = 8
				},
				new stHdrOO4Ocol
				{
					siColId = 124,
					szName = "TaxAmount",
					siType = 2,
					lPrec = 0,
					lBegPos = 1323,
					lEndPos = 1331,
					lMaxLen = 8
				}
			};
			// Each lKeyLen equals the sum of the slot widths (lMaxLen + 2) of its key columns, and
			// siFldsInKey always equals the length of siColIdxId. For example, TRX_COMPANY1KEY
			// uses columns 1, 23 and 9. Type gives 8 + 2 = 10, Company1 gives 7 + 2 = 9 and Date
			// gives 8 + 2 = 10, which adds up to 29. TRX_CLAIMDOCTOR's single column, lMaxLen 11,
			// gives 13. Changing a column's lMaxLen means updating lKeyLen on every index that
			// names that column.
			TRX_idx = new List<stHdrOO4Oindex>
			{
				new stHdrOO4Oindex
				{
					// Every entry repeats szTableName "TRX". siPrimary and siUnique are 0 on each
					// entry except TRX_PRIMARY, siIdxId 22, which sets both to 1 and keys on Type,
					// Id and Treatment. This first entry keys on AppUser (79) and AppDate (80),
					// two 8-length columns, so its lKeyLen is 10 + 10 = 20. Key column order is
					// kept as listed and differs between entries. TRX_DATEKEY puts Date before
					// Type, while TRX_PATIENTDATEKEY puts Patient, Date, then Type.
					szTableName = "TRX",
					siIdxId = 1,
					szName = "TRX_APPUSER_APPDATE_MU_IDX",
					siPrimary = 0,
					siUnique = 0,
					siFldsInKey = 2,
					lKeyLen = 20,
					siColIdxId = new short[] { 79, 80 }
				},
				new stHdrOO4Oindex
				{
					szTableName = "TRX",
					siIdxId = 2,
					szName = "TRX_CHARTTRX",
					siPrimary = 0,
					siUnique = 0,
					siFldsInKey = 1,
					lKeyLen = 10,
					siColIdxId = new short[] { 75 }
				},
				new stHdrOO4Oindex
				{
					szTableName = "TRX",
					siIdxId = 3,
					szName = "TRX_CLAIMDOCTOR",
					siPrimary = 0,
					siUnique = 0,
					siFldsInKey = 1,
					lKeyLen = 13,
					siColIdxId = new short[] { 11 }
				},
				new stHdrOO4Oindex
				{
					szTableName = "TRX",
					siIdxId = 4,
					szName = "TRX_COMPANY1ASSIGN1",
					siPrimary = 0,
					siUnique = 0,
					siFldsInKey = 2,
					lKeyLen = 19,
					siColIdxId = new short[] { 23, 28 }
				},
				new stHdrOO4Oindex
				{
					szTableName = "TRX",
					siIdxId = 5,
					szName = "TRX_COMPANY1KEY",
					siPrimary = 0,
					siUnique = 0,
					siFldsInKey = 3,
					lKeyLen = 29,
					siColIdxId = new short[] { 1, 23, 9 }
				},
				new stHdrOO4Oindex
				{
					szTableName = "TRX",
					siIdxId = 6,
					szName = "TRX_COMPANY2ASSIGN2",
					siPrimary = 0,
					siUnique = 0,
					siFldsInKey = 2,
					lKeyLen = 19,
					siColIdxId = new short[] { 34, 38 }
				},
				new stHdrOO4Oindex
				{
					szTableName = "TRX",
					siIdxId = 7,
					szName = "TRX_COMPANY2KEY",
					siPrimary = 0,
					siUnique = 0,
					siFldsInKey = 2,
					lKeyLen = 19,
					siColIdxId = new short[] { 1, 34 }
				},
				new stHdrOO4Oindex
				{
					szTableName = "TRX",
					siIdxId = 8,
					szName = "TRX_COMPANY3ASSIGN3",
					siPrimary = 0,
					siUnique = 0,
					siFldsInKey = 2,
					lKeyLen = 19,
					siColIdxId = new short[] { 45, 49 }
				},
				new stHdrOO4Oindex
				{
					szTableName = "TRX",
					siIdxId = 9,
					szName = "TRX_COMPANY3KEY",
					siPrimary = 0,
					siUnique = 0,
					siFldsInKey = 2,
					lKeyLen = 19,
					siColIdxId = new short[] { 1, 45 }
				},
				new stHdrOO4Oindex
				{
					szTableName = "TRX",
					siIdxId = 10,
					szName = "TRX_DATEKEY",
					siPrimary = 0,
					siUnique = 0,
					siFldsInKey = 3,
					lKeyLen = 30,
					siColIdxId = new short[] { 9, 1, 79 }
				},
				new stHdrOO4Oindex
				{
					szTableName = "TRX",
					siIdxId = 11,
					szName = "TRX_EDI",
					siPrimary = 0,
					siUnique = 0,
					siFldsInKey = 1,
					lKeyLen = 18,
					siColIdxId = new short[] { 7 }
				},
				new stHdrOO4Oindex
				{
					szTableName = "TRX",
					siIdxId = 12,
					szName = "TRX_EDIPAT",
					siPrimary = 0,
					siUnique = 0,
					siFldsInKey = 1,
					lKeyLen = 18,
					siColIdxId = new short[] { 95 }
				},
				new stHdrOO4Oindex
				{
					szTableName = "TRX",
					siIdxId = 13,
					szName = "TRX_EDISTS",
					siPrimary = 0,
					siUnique = 0,
					siFldsInKey = 1,
					lKeyLen = 10,
					siColIdxId = new short[] { 8 }
				},
				new stHdrOO4Oindex
				{
					szTableName = "TRX",
					siIdxId = 14,
					szName = "TRX_FAMILYKEY",
					siPrimary = 0,
					siUnique = 0,
					siFldsInKey = 2,
					lKeyLen = 20,
					siColIdxId = new short[] { 5, 1 }
				},
				new stHdrOO4Oindex
				{
					szTableName = "TRX",
					siIdxId = 15,
					szName = "TRX_GRADING",
					siPrimary = 0,
					siUnique = 0,
					siFldsInKey = 1,
					lKeyLen = 10,
					siColIdxId = new short[] { 81 }
				},
				new stHdrOO4Oindex
				{
					szTableName = "TRX",
					siIdxId = 16,
					szName = "TRX_GRADINGAPPUSER",
					siPrimary = 0,
					siUnique = 0,
					siFldsInKey = 4,
					lKeyLen = 40,
					siColIdxId = new short[] { 1, 81, 57, 79 }
				},
				new stHdrOO4Oindex
				{
					szTableName = "TRX",
					siIdxId = 17,
					szName = "TRX_INSPMTID",
					siPrimary = 0,
					siUnique = 0,
					siFldsInKey = 1,
					lKeyLen = 10,
					siColIdxId = new short[] { 101 }
				},
				new stHdrOO4Oindex
				{
					szTableName = "TRX",
					siIdxId = 18,
					szName = "TRX_ORIGRECNO",
					siPrimary = 0,
					siUnique = 0,
					siFldsInKey = 1,
					lKeyLen = 10,
					siColIdxId = new short[] { 118 }
				},
				new stHdrOO4Oindex
				{
					szTableName = "TRX",
					siIdxId = 19,
					szName = "TRX_PATIENTDATEKEY",
					siPrimary = 0,
					siUnique = 0,
					siFldsInKey = 3,
					lKeyLen = 30,
					siColIdxId = new short[] { 4, 9, 1 }
				},
				new stHdrOO4Oindex
				{
					szTableName = "TRX",
					siIdxId = 20,
					szName = "TRX_PATIENTKEY",
					siPrimary = 0,
					siUnique = 0,
					siFldsInKey = 2,
					lKeyLen = 20,
					siColIdxId = new short[] { 4, 1 }
				},
				new stHdrOO4Oindex
				{
					szTableName = "TRX",
					siIdxId = 21,
					szName = "TRX_PAYPLAN",
					siPrimary = 0,
					siUnique = 0,
					siFldsInKey = 1,
					lKeyLen = 10,
					siColIdxId = new short[] { 85 }
				},
				new stHdrOO4Oindex
				{
					szTableName = "TRX",
					siIdxId = 22,
					szName = "TRX_PRIMARY",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 3,
					lKeyLen = 30,
					siColIdxId = new short[] { 1, 2, 3 }
				},
				new stHdrOO4Oindex
				{
					szTableName = "TRX",
					siIdxId = 23,
					szName = "TRX_PRODUCER",
					siPrimary = 0,
					siUnique = 0,
					siFldsInKey = 1,
					lKeyLen = 13,
					siColIdxId = new short[] { 20 }
				},
				new stHdrOO4Oindex
				{
					szTableName = "TRX",
					siIdxId = 24,
					szName = "TRX_TREATMENTDATEKEY",
					siPrimary = 0,
					siUnique = 0,
					siFldsInKey = 1,
					lKeyLen = 10,
					siColIdxId = new short[] { 13 }
				},
				new stHdrOO4Oindex
				{
					szTableName = "TRX",
					siIdxId = 25,
					szName = "TRX_TYPEGRADINGDELETED",
					siPrimary = 0,
					siUnique = 0,
					siFldsInKey = 3,
					lKeyLen = 30,
					siColIdxId = new short[] { 1, 81, 57 }
				}
			};
			// siNumCol and siNumIdx match the 124 column and 25 index entries above. lRecSize is
			// 1333: the last column, TaxAmount, ends at 1331, and the same 2-position spacing used
			// between columns follows it. siPrimaryIdx is 21, which is the zero-based position of
			// TRX_PRIMARY in TRX_idx, while that entry's own siIdxId is 22. Inserting or removing
			// an index ahead of it shifts that position. pColumn and pIndex receive the very lists
			// assigned to TRX_col and TRX_idx just before.
			TRX_tab = new stHdrOO4Otbl
			{
				szTableName = "TRX",
				siNumCol = 124,
				lRecSize = 1333,
				lBufSize = 1938,
				pColumn = TRX_col,
				siNumIdx = 25,
				siPrimaryIdx = 21,
				pIndex = TRX_idx
			};
		}
    }
}
