/*
 * Builds a fixed, in-memory description of the PRODUCER table: 88 column records giving each
 * field's type code, precision and position in a record, four index records over single columns,
 * and a table record that refers to both lists. The constructor fills the column list first, then
 * the index list, and only then the table record, which stores those same list objects.
 * GetTableDefn returns the table record. Counts, sizes and positions are written out as literals
 * rather than computed from the lists, so any change to a column or index means updating the
 * values that depend on it by hand.
 */
namespace DbUpgradeUtils.dbCheck707
{
    using DbUpgradeUtils.dbCheckShared;
	using System.Collections.Generic;

	public class PRODUCER
	{
		/// <summary>
		/// Kept in siColId order. Index records refer to columns by the 1-based siColId rather than
		/// by list position, so siColId 16 (Fee) sits at list position 15.
		/// </summary>
		public List<stHdrOO4Ocol> PRODUCER_col { get; set; }
		/// <summary>
		/// List order matters because the table record's siPrimaryIdx is a zero-based position in
		/// this list, not an siIdxId.
		/// </summary>
		public List<stHdrOO4Oindex> PRODUCER_idx { get; set; }
		/// <summary>
		/// The table record holds these same column and index list objects. Assigning a new list to
		/// PRODUCER_col or PRODUCER_idx later leaves the record pointing at the old one.
		/// </summary>
		public stHdrOO4Otbl PRODUCER_tab { get; set; }

		/// <summary>
		/// Returns whatever PRODUCER_tab currently holds. Because the property has a public setter,
		/// a caller that replaces it changes what this returns.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
			return this.PRODUCER_tab;
		}

		/// <summary>
		/// The order of the three assignments matters: the table record copies the current values
		/// of PRODUCER_col and PRODUCER_idx. If the record were built first, both references would
		/// be null.
		/// </summary>
		public PRODUCER()
		{
			// The column layout follows a fixed pattern. A column's lEndPos is its lBegPos plus
			// lMaxLen, and the next column begins at lEndPos plus 2. For example, Producer runs 0
			// to 11 and LastName starts at 13. For siType 96 and 1, lMaxLen is lPrec plus 1, so
			// LastName's lPrec of 30 gives 31. For siType 2 and 12, lMaxLen is 8 whatever lPrec
			// says: Goal0 has lPrec 0 and Year has 10, yet both span 8. Inserting or widening a
			// column therefore shifts lBegPos and lEndPos on every later column, and also changes
			// the table's lRecSize.
			PRODUCER_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol { siColId = 1, szName="Producer", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11 },
				new stHdrOO4Ocol { siColId = 2, szName="LastName", siType = 96, lPrec = 30, lBegPos = 13, lEndPos = 44, lMaxLen = 31 },
				new stHdrOO4Ocol { siColId = 3, szName="FirstName", siType = 96, lPrec = 30, lBegPos = 46, lEndPos = 77, lMaxLen = 31 },
				new stHdrOO4Ocol { siColId = 4, szName="MiddleName", siType = 96, lPrec = 30, lBegPos = 79, lEndPos = 110, lMaxLen = 31 },
				new stHdrOO4Ocol { siColId = 5, szName="Title", siType = 96, lPrec = 15, lBegPos = 112, lEndPos = 128, lMaxLen = 16 },
				new stHdrOO4Ocol { siColId = 6, szName="Address1", siType = 96, lPrec = 30, lBegPos = 130, lEndPos = 161, lMaxLen = 31 },
				new stHdrOO4Ocol { siColId = 7, szName="Address2", siType = 96, lPrec = 30, lBegPos = 163, lEndPos = 194, lMaxLen = 31 },
				new stHdrOO4Ocol { siColId = 8, szName="City", siType = 96, lPrec = 24, lBegPos = 196, lEndPos = 221, lMaxLen = 25 },
				new stHdrOO4Ocol { siColId = 9, szName="Province", siType = 96, lPrec = 6, lBegPos = 223, lEndPos = 230, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 10, szName="Postal", siType = 96, lPrec = 15, lBegPos = 232, lEndPos = 248, lMaxLen = 16 },
				new stHdrOO4Ocol { siColId = 11, szName="BArea", siType = 96, lPrec = 4, lBegPos = 250, lEndPos = 255, lMaxLen = 5 },
				new stHdrOO4Ocol { siColId = 12, szName="BTel", siType = 96, lPrec = 8, lBegPos = 257, lEndPos = 266, lMaxLen = 9 },
				new stHdrOO4Ocol { siColId = 13, szName="BExt", siType = 1, lPrec = 6, lBegPos = 268, lEndPos = 275, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 14, szName="HArea", siType = 96, lPrec = 4, lBegPos = 277, lEndPos = 282, lMaxLen = 5 },
				new stHdrOO4Ocol { siColId = 15, szName="HTel", siType = 96, lPrec = 8, lBegPos = 284, lEndPos = 293, lMaxLen = 9 },
				new stHdrOO4Ocol { siColId = 16, szName="Fee", siType = 96, lPrec = 6, lBegPos = 295, lEndPos = 302, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 17, szName="Specialist", siType = 96, lPrec = 15, lBegPos = 304, lEndPos = 320, lMaxLen = 16 },
				new stHdrOO4Ocol { siColId = 18, szName="CDA", siType = 96, lPrec = 15, lBegPos = 322, lEndPos = 338, lMaxLen = 16 },
				new stHdrOO4Ocol { siColId = 19, szName="EDI", siType = 96, lPrec = 10, lBegPos = 340, lEndPos = 351, lMaxLen = 11 },
				new stHdrOO4Ocol { siColId = 20, szName="Color", siType = 2, lPrec = 10, lBegPos = 353, lEndPos = 361, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 21, szName="Goal0", siType = 2, lPrec = 0, lBegPos = 363, lEndPos = 371, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 22, szName="Goal1", siType = 2, lPrec = 0, lBegPos = 373, lEndPos = 381, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 23, szName="Goal2", siType = 2, lPrec = 0, lBegPos = 383, lEndPos = 391, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 24, szName="Goal3", siType = 2, lPrec = 0, lBegPos = 393, lEndPos = 401, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 25, szName="Goal4", siType = 2, lPrec = 0, lBegPos = 403, lEndPos = 411, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 26, szName="Goal5", siType = 2, lPrec = 0, lBegPos = 413, lEndPos = 421, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 27, szName="Goal6", siType = 2, lPrec = 0, lBegPos = 423, lEndPos = 431, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 28, szName="Type", siType = 2, lPrec = 5, lBegPos = 433, lEndPos = 441, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 29, szName="PrintOnClaim", siType = 2, lPrec = 5, lBegPos = 443, lEndPos = 451, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 30, szName="RequireGrading", siType = 2, lPrec = 5, lBegPos = 453, lEndPos = 461, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 31, szName="Year", siType = 2, lPrec = 10, lBegPos = 463, lEndPos = 471, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 32, szName="UnavailableBooking", siType = 2, lPrec = 5, lBegPos = 473, lEndPos = 481, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 33, szName="Chair", siType = 2, lPrec = 10, lBegPos = 483, lEndPos = 491, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 34, szName="Import", siType = 96, lPrec = 10, lBegPos = 493, lEndPos = 504, lMaxLen = 11 },
				new stHdrOO4Ocol { siColId = 35, szName="CanComplete", siType = 2, lPrec = 5, lBegPos = 506, lEndPos = 514, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 36, szName="MultiChairs", siType = 2, lPrec = 5, lBegPos = 516, lEndPos = 524, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 37, szName="TypeCode", siType = 96, lPrec = 1, lBegPos = 526, lEndPos = 528, lMaxLen = 2 },
				new stHdrOO4Ocol { siColId = 38, szName="EndDate", siType = 12, lPrec = 1, lBegPos = 530, lEndPos = 538, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 39, szName="PGroup", siType = 96, lPrec = 6, lBegPos = 540, lEndPos = 547, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 40, szName="CPRDate", siType = 12, lPrec = 1, lBegPos = 549, lEndPos = 557, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 41, szName="Standing", siType = 96, lPrec = 10, lBegPos = 559, lEndPos = 570, lMaxLen = 11 },
				new stHdrOO4Ocol { siColId = 42, szName="Inactive", siType = 2, lPrec = 5, lBegPos = 572, lEndPos = 580, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 43, szName="RequireSteps", siType = 2, lPrec = 5, lBegPos = 582, lEndPos = 590, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 44, szName="Specialty", siType = 96, lPrec = 6, lBegPos = 592, lEndPos = 599, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 45, szName="PhaseCheck", siType = 2, lPrec = 5, lBegPos = 601, lEndPos = 609, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 46, szName="AddressOther", siType = 96, lPrec = 15, lBegPos = 611, lEndPos = 627, lMaxLen = 16 },
				new stHdrOO4Ocol { siColId = 47, szName="Preferred", siType = 96, lPrec = 30, lBegPos = 629, lEndPos = 660, lMaxLen = 31 },
				new stHdrOO4Ocol { siColId = 48, szName="FirstYear", siType = 2, lPrec = 10, lBegPos = 662, lEndPos = 670, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 49, szName="Box", siType = 96, lPrec = 4, lBegPos = 672, lEndPos = 677, lMaxLen = 5 },
				new stHdrOO4Ocol { siColId = 50, szName="Manager", siType = 2, lPrec = 10, lBegPos = 679, lEndPos = 687, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 51, szName="DispLocked", siType = 2, lPrec = 5, lBegPos = 689, lEndPos = 697, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 52, szName="DispMaxHours", siType = 2, lPrec = 10, lBegPos = 699, lEndPos = 707, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 53, szName="DispBalance", siType = 2, lPrec = 0, lBegPos = 709, lEndPos = 717, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 54, szName="NeedLocked", siType = 2, lPrec = 5, lBegPos = 719, lEndPos = 727, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 55, szName="SpecialtyCode", siType = 96, lPrec = 3, lBegPos = 729, lEndPos = 733, lMaxLen = 4 },
				new stHdrOO4Ocol { siColId = 56, szName="DefaultPractice", siType = 2, lPrec = 5, lBegPos = 735, lEndPos = 743, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 57, szName="LabLocked", siType = 2, lPrec = 5, lBegPos = 745, lEndPos = 753, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 58, szName="ClaimLast", siType = 1, lPrec = 40, lBegPos = 755, lEndPos = 796, lMaxLen = 41 },
				new stHdrOO4Ocol { siColId = 59, szName="ClaimFirst", siType = 1, lPrec = 30, lBegPos = 798, lEndPos = 829, lMaxLen = 31 },
				new stHdrOO4Ocol { siColId = 60, szName="PatAssignOverdue", siType = 2, lPrec = 5, lBegPos = 831, lEndPos = 839, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 61, szName="OtherOverdue", siType = 2, lPrec = 5, lBegPos = 841, lEndPos = 849, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 62, szName="OverdueDate", siType = 12, lPrec = 1, lBegPos = 851, lEndPos = 859, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 63, szName="NameQual", siType = 2, lPrec = 5, lBegPos = 861, lEndPos = 869, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 64, szName="ClaimSpecCode", siType = 1, lPrec = 10, lBegPos = 871, lEndPos = 882, lMaxLen = 11 },
				new stHdrOO4Ocol { siColId = 65, szName="RequireStartCheck", siType = 2, lPrec = 5, lBegPos = 884, lEndPos = 892, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 66, szName="IsTIN", siType = 2, lPrec = 5, lBegPos = 894, lEndPos = 902, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 67, szName="DispLockedUnappr", siType = 2, lPrec = 5, lBegPos = 904, lEndPos = 912, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 68, szName="Audit", siType = 2, lPrec = 10, lBegPos = 914, lEndPos = 922, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 69, szName="DoubleBooking", siType = 2, lPrec = 5, lBegPos = 924, lEndPos = 932, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 70, szName="MedNEICSpec", siType = 96, lPrec = 3, lBegPos = 934, lEndPos = 938, lMaxLen = 4 },
				new stHdrOO4Ocol { siColId = 71, szName="MedSpecCode", siType = 1, lPrec = 10, lBegPos = 940, lEndPos = 951, lMaxLen = 11 },
				new stHdrOO4Ocol { siColId = 72, szName="NPI", siType = 1, lPrec = 10, lBegPos = 953, lEndPos = 964, lMaxLen = 11 },
				new stHdrOO4Ocol { siColId = 73, szName="NPI2", siType = 1, lPrec = 10, lBegPos = 966, lEndPos = 977, lMaxLen = 11 },
				new stHdrOO4Ocol { siColId = 74, szName="ReviewExposures", siType = 2, lPrec = 5, lBegPos = 979, lEndPos = 987, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 75, szName="RequireTxConsent", siType = 2, lPrec = 5, lBegPos = 989, lEndPos = 997, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 76, szName="MaxApptMinutes", siType = 2, lPrec = 5, lBegPos = 999, lEndPos = 1007, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 77, szName="TxLocked", siType = 2, lPrec = 5, lBegPos = 1009, lEndPos = 1017, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 78, szName="SchLocked", siType = 2, lPrec = 5, lBegPos = 1019, lEndPos = 1027, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 79, szName="SecondaryMCBFlag", siType = 2, lPrec = 5, lBegPos = 1029, lEndPos = 1037, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 80, szName="LimitedExams", siType = 2, lPrec = 5, lBegPos = 1039, lEndPos = 1047, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 81, szName="ExamCnt", siType = 2, lPrec = 5, lBegPos = 1049, lEndPos = 1057, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 82, szName="UnavailableGrace", siType = 2, lPrec = 5, lBegPos = 1059, lEndPos = 1067, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 83, szName="RequireCaseNote", siType = 2, lPrec = 5, lBegPos = 1069, lEndPos = 1077, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 84, szName="MaxSchDays", siType = 2, lPrec = 5, lBegPos = 1079, lEndPos = 1087, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 85, szName="SchToDate", siType = 12, lPrec = 1, lBegPos = 1089, lEndPos = 1097, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 86, szName="MUEligible", siType = 2, lPrec = 5, lBegPos = 1099, lEndPos = 1107, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 87, szName="DiagnosisNotReqd", siType = 2, lPrec = 5, lBegPos = 1109, lEndPos = 1117, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 88, szName="StartCheckMinutes", siType = 2, lPrec = 5, lBegPos = 1119, lEndPos = 1127, lMaxLen = 8 }
			};
            
			// Each index covers one column (siFldsInKey 1), and its lKeyLen is that column's
			// lMaxLen plus 2. PRODUCER_FEE covers column 16, Fee, whose lMaxLen is 7, giving 9.
			// PRODUCER_IMPORT covers column 34, whose lMaxLen is 11, giving 13. PRODUCER_PRIMARY
			// covers column 1, Producer, whose lMaxLen is 11, giving 13. PRODUCER_TYPE covers
			// column 28, Type, whose lMaxLen is 8, giving 10. The siIdxId values run 1 to 4 in
			// list order. Only the third entry has siPrimary and siUnique set to 1; the other
			// three allow duplicate keys.
			PRODUCER_idx = new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex
				{
					// Repeats the table's name on each index record. It matches the szTableName
					// given to the table record below.
					szTableName = "PRODUCER",
					siIdxId = 1,
					szName = "PRODUCER_FEE",
					siPrimary = 0,
					siUnique = 0,
					siFldsInKey = 1,
					lKeyLen = 9,
					siColIdxId = new short[] { 16 }
				},
				new stHdrOO4Oindex
				{
					szTableName = "PRODUCER",
					siIdxId = 2,
					szName = "PRODUCER_IMPORT",
					siPrimary = 0,
					siUnique = 0,
					siFldsInKey = 1,
					lKeyLen = 13,
					siColIdxId = new short[] { 34 }
				},
				new stHdrOO4Oindex
				{
					szTableName = "PRODUCER",
					siIdxId = 3,
					szName = "PRODUCER_PRIMARY",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 1,
					lKeyLen = 13,
					siColIdxId = new short[] { 1 }
				},
				new stHdrOO4Oindex
				{
					szTableName = "PRODUCER",
					siIdxId = 4,
					szName = "PRODUCER_TYPE",
					siPrimary = 0,
					siUnique = 0,
					siFldsInKey = 1,
					lKeyLen = 10,
					siColIdxId = new short[] { 28 }
				}
			};

			// siNumCol 88 and siNumIdx 4 are the lengths of the two lists, stated rather than
			// counted. lRecSize 1129 is the last column's lEndPos, 1127, plus 2. siPrimaryIdx 2 is
			// the zero-based position of PRODUCER_PRIMARY in PRODUCER_idx, even though that
			// index's siIdxId is 3. Adding a column or index, or reordering the index list, means
			// updating these values to match.
			PRODUCER_tab = new stHdrOO4Otbl
			{
				szTableName = "PRODUCER",
				siNumCol = 88,
				lRecSize = 1129,
				lBufSize = 1514,
				pColumn = PRODUCER_col,
				siNumIdx = 4,
				siPrimaryIdx = 2,
				pIndex = PRODUCER_idx
			};
		}
    }
}
