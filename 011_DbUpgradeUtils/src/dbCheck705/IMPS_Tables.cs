/*
 * Supplies hard-coded schema descriptions for the PROCTBIT, PROCTBL, PROCTYPE and PRODHIS tables,
 * one class per table. Each class fills a list of stHdrOO4Ocol column entries and a list of
 * stHdrOO4Oindex index entries through property initializers. Its constructor then wraps both
 * lists in one stHdrOO4Otbl header, together with column and index counts and record and buffer
 * sizes. Callers create an instance and read that header through GetTableDefn; the classes share
 * no state with one another. Throughout, each column begins two positions after the previous one
 * ends, and each lRecSize is the last column's lEndPos plus 2.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck705
{

	/// <summary>
	/// Header structure for IMPS Table: PROCTBIT
	/// </summary>
	public class PROCTBIT
	{
/// <summary>
/// Header structure for IMPS Column: PROCTBIT.ProcTbl
/// </summary>
		public List<stHdrOO4Ocol> PROCTBIT_col
		{ get; set; } = new List<stHdrOO4Ocol>() {
			new stHdrOO4Ocol() {siColId=1, szName="ProcTbl", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
			new stHdrOO4Ocol() {siColId=2, szName="Item", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
			new stHdrOO4Ocol() {siColId=3, szName="ProcFrom", siType=96, lPrec=7, lBegPos=20, lEndPos=28, lMaxLen=8},
			new stHdrOO4Ocol() {siColId=4, szName="ProcTo", siType=96, lPrec=7, lBegPos=30, lEndPos=38, lMaxLen=8}
		};

/// <summary>
/// Header structure for IMPS Index: PROCTBIT.PROCTBIT_PRIMARY (Unique) (Primary)
/// </summary>
		public List<stHdrOO4Oindex> PROCTBIT_idx { get; set; } = new List<stHdrOO4Oindex>() {
		  new stHdrOO4Oindex() { szTableName="PROCTBIT", siIdxId=1, szName="PROCTBIT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=20, siColIdxId=new short[2]{1, 2} }, };

		/// <summary>
		/// Holds the assembled table header. The constructor fills it, and the public setter lets a
		/// caller replace it later. Its siNumCol of 4 and siNumIdx of 1 match the counts of the two
		/// lists above, so they must be changed together when columns or indexes are added or
		/// removed.
		/// </summary>
		public stHdrOO4Otbl PROCTBIT_tab { get; set; }

		/// <summary>
		/// Returns whatever PROCTBIT_tab holds at call time, so a header replaced through the
		/// setter is what later callers receive.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
			return PROCTBIT_tab;
		}

		/// <summary>
		/// Property initializers run before this body, so PROCTBIT_col and PROCTBIT_idx are already
		/// populated when they are handed to the header as pColumn and pIndex.
		/// </summary>
		public PROCTBIT()
		{
			// Worked numbers: lRecSize 40 is ProcTo's lEndPos 38 plus 2. The primary key covers
			// siColId 1 and 2 (ProcTbl, Item), each with lMaxLen 8, and lKeyLen 20 equals
			// (8+2)+(8+2), the same allowance of 2 per column that separates columns in the
			// record. siPrimaryIdx 0 is the position in pIndex of PROCTBIT_PRIMARY, the only entry
			// with siPrimary=1.
			PROCTBIT_tab = new stHdrOO4Otbl()
			{ szTableName = "PROCTBIT", siNumCol = 4,  lRecSize = 40, lBufSize = 50, pColumn=PROCTBIT_col, siNumIdx = 1, siPrimaryIdx=0, pIndex=PROCTBIT_idx };
		}
	}
}
// =========================================
namespace DbUpgradeUtils.dbCheck705
{

	/// <summary>
	/// Header structure for IMPS Table: PROCTBL
	/// </summary>
	public class PROCTBL
	{
/// <summary>
/// Header structure for IMPS Column: PROCTBL.ProcTbl
/// </summary>
		public List<stHdrOO4Ocol> PROCTBL_col { get; set; } = new List<stHdrOO4Ocol>() {
		  new stHdrOO4Ocol() { siColId=1, szName="ProcTbl", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
		  new stHdrOO4Ocol() { siColId=2, szName="Description", siType=96, lPrec=30, lBegPos=10, lEndPos=41, lMaxLen=31 },
		  new stHdrOO4Ocol() { siColId=3, szName="Order", siType=2, lPrec=5, lBegPos=43, lEndPos=51, lMaxLen=8 }
		};

/// <summary>
/// Header structure for IMPS Index: PROCTBL.PROCTBL_PRIMARY (Unique) (Primary)
/// </summary>
		public List<stHdrOO4Oindex> PROCTBL_idx { get; set; } = new List<stHdrOO4Oindex>()
		 { new stHdrOO4Oindex() { szTableName="PROCTBL", siIdxId=1, szName="PROCTBL_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[1] {1} }, };

		/// <summary>
		/// Table header for PROCTBL, set in the constructor. Its siNumCol 3 and siNumIdx 1 match
		/// the three column entries and the single index entry above.
		/// </summary>
		public stHdrOO4Otbl PROCTBL_tab { get; set; }

		/// <summary>
		/// Returns the current PROCTBL_tab value unchanged, so the caller gets the header built by
		/// the constructor unless it has been replaced through the setter.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
			return PROCTBL_tab;
		}

		/// <summary>
		/// As in the other table classes, the column and index lists are already built by their
		/// initializers when this body runs.
		/// </summary>
		public PROCTBL()
		{
			// lRecSize 53 is Order's lEndPos 51 plus 2. The Description column spans 10 to 41, a
			// width of 31 that matches its lMaxLen. The single-column primary key on ProcTbl gives
			// lKeyLen 10, which is its lMaxLen of 8 plus 2. siPrimaryIdx 0 selects PROCTBL_PRIMARY
			// in pIndex.
			PROCTBL_tab = new stHdrOO4Otbl()
			{ szTableName = "PROCTBL", siNumCol = 3, lRecSize = 53, lBufSize = 58, pColumn = PROCTBL_col, siNumIdx = 1, siPrimaryIdx=0, pIndex=PROCTBL_idx };
		}
	}
}
// =========================================
namespace DbUpgradeUtils.dbCheck705
{

	/// <summary>
	/// Header structure for IMPS Table: PROCTYPE
	/// </summary>
	public class PROCTYPE
	{
/// <summary>
/// Header structure for IMPS Column: PROCTYPE.Procedure
/// </summary>
		public List<stHdrOO4Ocol> PROCTYPE_col { get; set; } = new List<stHdrOO4Ocol>() {
		  new stHdrOO4Ocol() { siColId=1, szName="Procedure", siType=96, lPrec=7, lBegPos=0, lEndPos=8, lMaxLen=8 },
		  new stHdrOO4Ocol() { siColId=2, szName="Service", siType=96, lPrec=6, lBegPos=10, lEndPos=17, lMaxLen=7 },
		  new stHdrOO4Ocol() { siColId=3, szName="ServiceType", siType=96, lPrec=2, lBegPos=19, lEndPos=22, lMaxLen=3 }
		};

/// <summary>
/// Header structure for IMPS Index: PROCTYPE.PROCTYPE_PRIMARY (Unique) (Primary)
/// </summary>
		public List<stHdrOO4Oindex> PROCTYPE_idx { get; set; } = new List<stHdrOO4Oindex>() { 
			new stHdrOO4Oindex() { szTableName="PROCTYPE", siIdxId=1, szName="PROCTYPE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=19, siColIdxId=new short[2] {1, 2} }, 
		};

		/// <summary>
		/// Table header for PROCTYPE, built by the constructor from the two lists above. The public
		/// setter can replace it afterward.
		/// </summary>
		public stHdrOO4Otbl PROCTYPE_tab { get; set; }

		/// <summary>
		/// Hands back the current PROCTYPE_tab value without rebuilding anything, so every call
		/// returns the header as it stands at that moment.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
			return PROCTYPE_tab;
		}

		/// <summary>
		/// The column and index initializers have already run here, so the header is wired to
		/// populated lists.
		/// </summary>
		public PROCTYPE()
		{
			// Here the key columns differ in width. Procedure has lMaxLen 8 and Service has 7, so
			// lKeyLen 19 is (8+2)+(7+2). lRecSize 24 is ServiceType's lEndPos 22 plus 2. The key
			// order follows siColIdxId {1, 2}, meaning Procedure first and then Service.
			PROCTYPE_tab = new stHdrOO4Otbl()
			{ szTableName = "PROCTYPE", siNumCol = 3, lRecSize = 24, lBufSize = 30, pColumn = PROCTYPE_col, siNumIdx = 1, siPrimaryIdx=0, pIndex=PROCTYPE_idx };
		}
	}
}
// =========================================
namespace DbUpgradeUtils.dbCheck705
{

	/// <summary>
	/// Header structure for IMPS Table: PRODHIS
	/// </summary>
	public class PRODHIS
	{
/// <summary>
/// Header structure for IMPS Column: PRODHIS.ProdHis
/// </summary>
		public List<stHdrOO4Ocol> PRODHIS_col { get; set; } = new List<stHdrOO4Ocol>() { 
                new stHdrOO4Ocol() { siColId=1, szName="ProdHis", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=2, szName="Producer", siType=96, lPrec=10, lBegPos=10, lEndPos=21, lMaxLen=11 },
			    new stHdrOO4Ocol() { siColId=3, szName="LastName", siType=96, lPrec=30, lBegPos=23, lEndPos=54, lMaxLen=31 },
			    new stHdrOO4Ocol() { siColId=4, szName="FirstName", siType=96, lPrec=30, lBegPos=56, lEndPos=87, lMaxLen=31 },
			    new stHdrOO4Ocol() { siColId=5, szName="MiddleName", siType=96, lPrec=30, lBegPos=89, lEndPos=120, lMaxLen=31 },
			    new stHdrOO4Ocol() { siColId=6, szName="Title", siType=96, lPrec=15, lBegPos=122, lEndPos=138, lMaxLen=16 },
			    new stHdrOO4Ocol() { siColId=7, szName="Address1", siType=96, lPrec=30, lBegPos=140, lEndPos=171, lMaxLen=31 },
			    new stHdrOO4Ocol() { siColId=8, szName="Address2", siType=96, lPrec=30, lBegPos=173, lEndPos=204, lMaxLen=31 },
			    new stHdrOO4Ocol() { siColId=9, szName="City", siType=96, lPrec=24, lBegPos=206, lEndPos=231, lMaxLen=25 },
			    new stHdrOO4Ocol() { siColId=10, szName="Province", siType=96, lPrec=6, lBegPos=233, lEndPos=240, lMaxLen=7 },
			    new stHdrOO4Ocol() { siColId=11, szName="Postal", siType=96, lPrec=15, lBegPos=242, lEndPos=258, lMaxLen=16 },
			    new stHdrOO4Ocol() { siColId=12, szName="BArea", siType=96, lPrec=4, lBegPos=260, lEndPos=265, lMaxLen=5 },
			    new stHdrOO4Ocol() { siColId=13, szName="BTel", siType=96, lPrec=8, lBegPos=267, lEndPos=276, lMaxLen=9 },
			    new stHdrOO4Ocol() { siColId=14, szName="BExt", siType=1, lPrec=6, lBegPos=278, lEndPos=285, lMaxLen=7 },
			    new stHdrOO4Ocol() { siColId=15, szName="HArea", siType=96, lPrec=4, lBegPos=287, lEndPos=292, lMaxLen=5 },
			    new stHdrOO4Ocol() { siColId=16, szName="HTel", siType=96, lPrec=8, lBegPos=294, lEndPos=303, lMaxLen=9 },
			    new stHdrOO4Ocol() { siColId=17, szName="Fee", siType=96, lPrec=6, lBegPos=305, lEndPos=312, lMaxLen=7 },
			    new stHdrOO4Ocol() { siColId=18, szName="Specialist", siType=96, lPrec=15, lBegPos=314, lEndPos=330, lMaxLen=16 },
			    new stHdrOO4Ocol() { siColId=19, szName="CDA", siType=96, lPrec=15, lBegPos=332, lEndPos=348, lMaxLen=16 },
			    new stHdrOO4Ocol() { siColId=20, szName="EDI", siType=96, lPrec=10, lBegPos=350, lEndPos=361, lMaxLen=11 },
			    new stHdrOO4Ocol() { siColId=21, szName="Color", siType=2, lPrec=10, lBegPos=363, lEndPos=371, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=22, szName="Goal0", siType=2, lPrec=0, lBegPos=373, lEndPos=381, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=23, szName="Goal1", siType=2, lPrec=0, lBegPos=383, lEndPos=391, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=24, szName="Goal2", siType=2, lPrec=0, lBegPos=393, lEndPos=401, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=25, szName="Goal3", siType=2, lPrec=0, lBegPos=403, lEndPos=411, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=26, szName="Goal4", siType=2, lPrec=0, lBegPos=413, lEndPos=421, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=27, szName="Goal5", siType=2, lPrec=0, lBegPos=423, lEndPos=431, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=28, szName="Goal6", siType=2, lPrec=0, lBegPos=433, lEndPos=441, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=29, szName="Type", siType=2, lPrec=5, lBegPos=443, lEndPos=451, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=30, szName="PrintOnClaim", siType=2, lPrec=5, lBegPos=453, lEndPos=461, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=31, szName="RequireGrading", siType=2, lPrec=5, lBegPos=463, lEndPos=471, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=32, szName="Year", siType=2, lPrec=10, lBegPos=473, lEndPos=481, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=33, szName="UnavailableBooking", siType=2, lPrec=5, lBegPos=483, lEndPos=491, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=34, szName="Chair", siType=2, lPrec=10, lBegPos=493, lEndPos=501, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=35, szName="Import", siType=96, lPrec=10, lBegPos=503, lEndPos=514, lMaxLen=11 },
			    new stHdrOO4Ocol() { siColId=36, szName="CanComplete", siType=2, lPrec=5, lBegPos=516, lEndPos=524, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=37, szName="MultiChairs", siType=2, lPrec=5, lBegPos=526, lEndPos=534, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=38, szName="TypeCode", siType=96, lPrec=1, lBegPos=536, lEndPos=538, lMaxLen=2 },
			    new stHdrOO4Ocol() { siColId=39, szName="EndDate", siType=12, lPrec=1, lBegPos=540, lEndPos=548, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=40, szName="PGroup", siType=96, lPrec=6, lBegPos=550, lEndPos=557, lMaxLen=7 },
			    new stHdrOO4Ocol() { siColId=41, szName="CPRDate", siType=12, lPrec=1, lBegPos=559, lEndPos=567, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=42, szName="Standing", siType=96, lPrec=10, lBegPos=569, lEndPos=580, lMaxLen=11 },
			    new stHdrOO4Ocol() { siColId=43, szName="Inactive", siType=2, lPrec=5, lBegPos=582, lEndPos=590, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=44, szName="RequireSteps", siType=2, lPrec=5, lBegPos=592, lEndPos=600, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=45, szName="Specialty", siType=96, lPrec=6, lBegPos=602, lEndPos=609, lMaxLen=7 },
			    new stHdrOO4Ocol() { siColId=46, szName="PhaseCheck", siType=2, lPrec=5, lBegPos=611, lEndPos=619, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=47, szName="AddressOther", siType=96, lPrec=15, lBegPos=621, lEndPos=637, lMaxLen=16 },
			    new stHdrOO4Ocol() { siColId=48, szName="Preferred", siType=96, lPrec=30, lBegPos=639, lEndPos=670, lMaxLen=31 },
			    new stHdrOO4Ocol() { siColId=49, szName="FirstYear", siType=2, lPrec=10, lBegPos=672, lEndPos=680, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=50, szName="Box", siType=96, lPrec=4, lBegPos=682, lEndPos=687, lMaxLen=5 },
			    new stHdrOO4Ocol() { siColId=51, szName="Manager", siType=2, lPrec=10, lBegPos=689, lEndPos=697, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=52, szName="DispLocked", siType=2, lPrec=5, lBegPos=699, lEndPos=707, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=53, szName="DispMaxHours", siType=2, lPrec=10, lBegPos=709, lEndPos=717, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=54, szName="DispBalance", siType=2, lPrec=0, lBegPos=719, lEndPos=727, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=55, szName="NeedLocked", siType=2, lPrec=5, lBegPos=729, lEndPos=737, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=56, szName="SpecialtyCode", siType=96, lPrec=3, lBegPos=739, lEndPos=743, lMaxLen=4 },
			    new stHdrOO4Ocol() { siColId=57, szName="DefaultPractice", siType=2, lPrec=5, lBegPos=745, lEndPos=753, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=58, szName="LabLocked", siType=2, lPrec=5, lBegPos=755, lEndPos=763, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=59, szName="ClaimLast", siType=1, lPrec=40, lBegPos=765, lEndPos=806, lMaxLen=41 },
			    new stHdrOO4Ocol() { siColId=60, szName="ClaimFirst", siType=1, lPrec=30, lBegPos=808, lEndPos=839, lMaxLen=31 },
			    new stHdrOO4Ocol() { siColId=61, szName="PatAssignOverdue", siType=2, lPrec=5, lBegPos=841, lEndPos=849, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=62, szName="OtherOverdue", siType=2, lPrec=5, lBegPos=851, lEndPos=859, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=63, szName="OverdueDate", siType=12, lPrec=1, lBegPos=861, lEndPos=869, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=64, szName="NameQual", siType=2, lPrec=5, lBegPos=871, lEndPos=879, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=65, szName="ClaimSpecCode", siType=1, lPrec=10, lBegPos=881, lEndPos=892, lMaxLen=11 },
			    new stHdrOO4Ocol() { siColId=66, szName="RequireStartCheck", siType=2, lPrec=5, lBegPos=894, lEndPos=902, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=67, szName="IsTIN", siType=2, lPrec=5, lBegPos=904, lEndPos=912, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=68, szName="DispLockedUnappr", siType=2, lPrec=5, lBegPos=914, lEndPos=922, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=69, szName="Audit", siType=2, lPrec=10, lBegPos=924, lEndPos=932, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=70, szName="DoubleBooking", siType=2, lPrec=5, lBegPos=934, lEndPos=942, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=71, szName="MedNEICSpec", siType=96, lPrec=3, lBegPos=944, lEndPos=948, lMaxLen=4 },
			    new stHdrOO4Ocol() { siColId=72, szName="MedSpecCode", siType=1, lPrec=10, lBegPos=950, lEndPos=961, lMaxLen=11 },
			    new stHdrOO4Ocol() { siColId=73, szName="NPI", siType=1, lPrec=10, lBegPos=963, lEndPos=974, lMaxLen=11 },
			    new stHdrOO4Ocol() { siColId=74, szName="NPI2", siType=1, lPrec=10, lBegPos=976, lEndPos=987, lMaxLen=11 },
			    new stHdrOO4Ocol() { siColId=75, szName="ReviewExposures", siType=2, lPrec=5, lBegPos=989, lEndPos=997, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=76, szName="RequireTxConsent", siType=2, lPrec=5, lBegPos=999, lEndPos=1007, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=77, szName="MaxApptMinutes", siType=2, lPrec=5, lBegPos=1009, lEndPos=1017, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=78, szName="TxLocked", siType=2, lPrec=5, lBegPos=1019, lEndPos=1027, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=79, szName="SchLocked", siType=2, lPrec=5, lBegPos=1029, lEndPos=1037, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=80, szName="SecondaryMCBFlag", siType=2, lPrec=5, lBegPos=1039, lEndPos=1047, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=81, szName="LimitedExams", siType=2, lPrec=5, lBegPos=1049, lEndPos=1057, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=82, szName="ExamCnt", siType=2, lPrec=5, lBegPos=1059, lEndPos=1067, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=83, szName="UnavailableGrace", siType=2, lPrec=5, lBegPos=1069, lEndPos=1077, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=84, szName="RequireCaseNote", siType=2, lPrec=5, lBegPos=1079, lEndPos=1087, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=85, szName="MaxSchDays", siType=2, lPrec=5, lBegPos=1089, lEndPos=1097, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=86, szName="SchToDate", siType=12, lPrec=1, lBegPos=1099, lEndPos=1107, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=87, szName="MUEligible", siType=2, lPrec=5, lBegPos=1109, lEndPos=1117, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=88, szName="DiagnosisNotReqd", siType=2, lPrec=5, lBegPos=1119, lEndPos=1127, lMaxLen=8 },
			    new stHdrOO4Ocol() { siColId=89, szName="StartCheckMinutes", siType=2, lPrec=5, lBegPos=1129, lEndPos=1137, lMaxLen=8 }
		};

/// <summary>
/// Header structure for IMPS Index: PRODHIS.PRODHIS_PRIMARY (Unique) (Primary)
/// and PRODHIS.PRODHIS_PRODUCER (Duplicate)
/// </summary>
		public List<stHdrOO4Oindex> PRODHIS_idx { get; set; } = new List<stHdrOO4Oindex>() {
		  new stHdrOO4Oindex() { szTableName="PRODHIS", siIdxId=1, szName="PRODHIS_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[1] {1} },
		  new stHdrOO4Oindex() { szTableName="PRODHIS", siIdxId=2, szName="PRODHIS_PRODUCER", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=13, siColIdxId=new short[1] {2} }
		};

		/// <summary>
		/// Header for the largest table here. siNumCol 89 matches siColId running from 1 through 89
		/// in PRODHIS_col, and siNumIdx 2 matches the two index entries. Adding or removing a
		/// column means updating that count and shifting the lBegPos and lEndPos of every later
		/// column, because positions run end to end with a gap of 2, and lRecSize moves with the
		/// last one.
		/// </summary>
		public stHdrOO4Otbl PRODHIS_tab { get; set; }

		/// <summary>
		/// Returns the header stored in PRODHIS_tab, which carries both index entries through
		/// pIndex.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
			return PRODHIS_tab;
		}

		/// <summary>
		/// Both lists are already filled by their initializers when this body runs, so the header
		/// receives the full 89-column list and the two-entry index list.
		/// </summary>
		public PRODHIS()
		{
			// lRecSize 1139 is the last column's lEndPos 1137 plus 2. siPrimaryIdx 0 picks
			// PRODHIS_PRIMARY, whose key is ProdHis with lMaxLen 8, giving lKeyLen 10. The second
			// entry, PRODHIS_PRODUCER, has siUnique=0 and keys on Producer, whose lMaxLen 11 gives
			// lKeyLen 13. lBufSize 1522 is larger than lRecSize, as it is in every table here.
			PRODHIS_tab = new stHdrOO4Otbl()
			{ szTableName = "PRODHIS", siNumCol = 89, lRecSize = 1139, lBufSize = 1522, pColumn=PRODHIS_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PRODHIS_idx };
		}
	}
}
