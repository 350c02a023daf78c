/*
 * Builds fixed, in-memory definitions of four tables: PTAVAIL, PTBAL, PTBALBAT and PTBALEXT. Each
 * definition has a list of column descriptors, a list of index descriptors, and a table header
 * that ties them together with counts and sizes. Each class does all its work in its constructor:
 * columns first, then indexes, then the header, which takes references to the two lists just
 * built. GetTableDefn hands back that header, and callers reach the columns and indexes through
 * it. Every number is a literal, so offsets, counts and sizes must be kept consistent by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck713
{
/// <summary>
/// Holds the PTAVAIL definition: two 8-byte columns, seven 25-byte columns and two more 8-byte
/// ones. It has a primary index on column 1 and a non-unique index on column 2.
/// </summary>
public class PTAVAIL
	{
		/// <summary>
		/// These properties have public setters. Replacing PTAVAIL_col or PTAVAIL_idx after
		/// construction does not change PTAVAIL_tab, whose pColumn and pIndex still refer to the
		/// lists the constructor assigned.
		/// </summary>
		public List<stHdrOO4Ocol> PTAVAIL_col { get; set; }
		public List<stHdrOO4Oindex> PTAVAIL_idx { get; set; }
		public stHdrOO4Otbl PTAVAIL_tab { get; set; }

		/// <summary>
		/// Returns the header built in the constructor. It is null only if a caller has since set
		/// PTAVAIL_tab to null.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
			return PTAVAIL_tab;
		}

		public PTAVAIL()
		{
			// Columns are packed by offset: each ends at lBegPos + lMaxLen, and the next starts
			// two bytes later. For example, PtAvail spans 0 to 8, Appointment starts at 10, and
			// Sunday runs 20 to 45 with Monday at 47. Inserting or widening a column means
			// shifting every later lBegPos and lEndPos and the header's lRecSize. Type 96 columns
			// take lPrec plus one bytes (24 gives 25), while type 2 columns take 8 bytes whatever
			// their lPrec.
			PTAVAIL_col = new List<stHdrOO4Ocol>()
			{
new stHdrOO4Ocol{ siColId= 1, szName="PtAvail", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 2, szName="Appointment", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 3, szName="Sunday", siType= 96, lPrec= 24, lBegPos= 20, lEndPos= 45, lMaxLen= 25},
new stHdrOO4Ocol{ siColId= 4, szName="Monday", siType= 96, lPrec= 24, lBegPos= 47, lEndPos= 72, lMaxLen= 25},
new stHdrOO4Ocol{ siColId= 5, szName="Tuesday", siType= 96, lPrec= 24, lBegPos= 74, lEndPos= 99, lMaxLen= 25},
new stHdrOO4Ocol{ siColId= 6, szName="Wednesday", siType= 96, lPrec= 24, lBegPos= 101, lEndPos= 126, lMaxLen= 25},
new stHdrOO4Ocol{ siColId= 7, szName="Thursday", siType= 96, lPrec= 24, lBegPos= 128, lEndPos= 153, lMaxLen= 25},
new stHdrOO4Ocol{ siColId= 8, szName="Friday", siType= 96, lPrec= 24, lBegPos= 155, lEndPos= 180, lMaxLen= 25},
new stHdrOO4Ocol{ siColId= 9, szName="Saturday", siType= 96, lPrec= 24, lBegPos= 182, lEndPos= 207, lMaxLen= 25},
new stHdrOO4Ocol{ siColId= 10, szName="MinNoticeMode", siType= 2, lPrec= 5, lBegPos= 209, lEndPos= 217, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 11, szName="MinNotice", siType= 2, lPrec= 5, lBegPos= 219, lEndPos= 227, lMaxLen= 8}
			};

// The numbers in siColIdxId match siColId values, not list positions. Read that way, lKeyLen is
// the sum of the key columns' lPrec: Appointment, siColId 2, has lPrec 10, giving a key length of
// 10.
List< stHdrOO4Oindex> idxlst = new List< stHdrOO4Oindex> ();
idxlst.Add(new stHdrOO4Oindex { szTableName= "PTAVAIL", siIdxId= 1, szName="PTAVAIL_APPOINTMENT", siPrimary= 0, siUnique= 0, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[]{ 2} }
);
// siFldsInKey equals the length of siColIdxId, so the two must change together.
idxlst.Add(new stHdrOO4Oindex { szTableName= "PTAVAIL", siIdxId= 2, szName="PTAVAIL_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[]{ 1} }
);
			PTAVAIL_idx = idxlst;

			// siNumCol and siNumIdx repeat the list counts (11 and 2) instead of reading them, so
			// adding a column or index means updating them too. lRecSize 229 is the last column's
			// lEndPos 227 plus the two-byte gap. siPrimaryIdx 1 matches the zero-based position of
			// PTAVAIL_PRIMARY in PTAVAIL_idx, so reordering the Add calls would change it.
			PTAVAIL_tab = new stHdrOO4Otbl
			{
				szTableName = "PTAVAIL",
				siNumCol = 11,
				lRecSize = 229,
				lBufSize = 250,
				pColumn = PTAVAIL_col,
				siNumIdx = 2,
				siPrimaryIdx = 1,
				pIndex = PTAVAIL_idx
			};

		}
	}
}
namespace DbUpgradeUtils.dbCheck713
{
/// <summary>
/// Holds the PTBAL definition: 31 columns of type 2, each 8 bytes wide on a 10-byte stride, with
/// three indexes built from Batch, Patient and RespPatient.
/// </summary>
public class PTBAL
	{
		public List<stHdrOO4Ocol> PTBAL_col { get; set; }
		public List<stHdrOO4Oindex> PTBAL_idx { get; set; }
		public stHdrOO4Otbl PTBAL_tab { get; set; }

		/// <summary>
		/// Returns the header assigned in the constructor, whose pColumn and pIndex are the
		/// PTBAL_col and PTBAL_idx lists.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
			return PTBAL_tab;
		}

		public PTBAL()
		{
			// Every column here is 8 bytes wide, so column n begins at (n - 1) * 10. For example,
			// PPDispTotal, column 31, begins at 300 and ends at 308.
			PTBAL_col = new List<stHdrOO4Ocol>()
			{
new stHdrOO4Ocol{ siColId= 1, szName="Batch", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 2, szName="Patient", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 3, szName="RespPatient", siType= 2, lPrec= 10, lBegPos= 20, lEndPos= 28, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 4, szName="PtTotal", siType= 2, lPrec= 0, lBegPos= 30, lEndPos= 38, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 5, szName="PtCurrent", siType= 2, lPrec= 0, lBegPos= 40, lEndPos= 48, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 6, szName="Pt30", siType= 2, lPrec= 0, lBegPos= 50, lEndPos= 58, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 7, szName="Pt60", siType= 2, lPrec= 0, lBegPos= 60, lEndPos= 68, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 8, szName="Pt90", siType= 2, lPrec= 0, lBegPos= 70, lEndPos= 78, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 9, szName="Pt120", siType= 2, lPrec= 0, lBegPos= 80, lEndPos= 88, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 10, szName="InsTotal", siType= 2, lPrec= 0, lBegPos= 90, lEndPos= 98, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 11, szName="InsCurrent", siType= 2, lPrec= 0, lBegPos= 100, lEndPos= 108, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 12, szName="Ins30", siType= 2, lPrec= 0, lBegPos= 110, lEndPos= 118, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 13, szName="Ins60", siType= 2, lPrec= 0, lBegPos= 120, lEndPos= 128, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 14, szName="Ins90", siType= 2, lPrec= 0, lBegPos= 130, lEndPos= 138, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 15, szName="Ins120", siType= 2, lPrec= 0, lBegPos= 140, lEndPos= 148, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 16, szName="DisputedTotal", siType= 2, lPrec= 0, lBegPos= 150, lEndPos= 158, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 17, szName="NonPayPlanTotal", siType= 2, lPrec= 0, lBegPos= 160, lEndPos= 168, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 18, szName="PaymentPlan", siType= 2, lPrec= 5, lBegPos= 170, lEndPos= 178, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 19, szName="AmountDue", siType= 2, lPrec= 0, lBegPos= 180, lEndPos= 188, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 20, szName="PPlanTotal", siType= 2, lPrec= 0, lBegPos= 190, lEndPos= 198, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 21, szName="PPlanCurrent", siType= 2, lPrec= 0, lBegPos= 200, lEndPos= 208, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 22, szName="PPlan30", siType= 2, lPrec= 0, lBegPos= 210, lEndPos= 218, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 23, szName="PPlan60", siType= 2, lPrec= 0, lBegPos= 220, lEndPos= 228, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 24, szName="PPlan90", siType= 2, lPrec= 0, lBegPos= 230, lEndPos= 238, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 25, szName="PPlan120", siType= 2, lPrec= 0, lBegPos= 240, lEndPos= 248, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 26, szName="NonPPCurrent", siType= 2, lPrec= 0, lBegPos= 250, lEndPos= 258, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 27, szName="NonPP30", siType= 2, lPrec= 0, lBegPos= 260, lEndPos= 268, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 28, szName="NonPP60", siType= 2, lPrec= 0, lBegPos= 270, lEndPos= 278, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 29, szName="NonPP90", siType= 2, lPrec= 0, lBegPos= 280, lEndPos= 288, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 30, szName="NonPP120", siType= 2, lPrec= 0, lBegPos= 290, lEndPos= 298, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 31, szName="PPDispTotal", siType= 2, lPrec= 0, lBegPos= 300, lEndPos= 308, lMaxLen= 8}
			};

// BYGUARANTOR keys on Batch and RespPatient, BYPATIENT on Batch and Patient, and PATIENT on
// Patient alone. Each key column has lPrec 10, giving lKeyLen 20 for the pairs and 10 for the
// single column.
List< stHdrOO4Oindex> idxlst = new List< stHdrOO4Oindex> ();
idxlst.Add(new stHdrOO4Oindex { szTableName= "PTBAL", siIdxId= 1, szName="PTBAL_BYGUARANTOR", siPrimary= 0, siUnique= 0, siFldsInKey= 2, lKeyLen= 20, siColIdxId= new short[]{ 1, 3} }
);
idxlst.Add(new stHdrOO4Oindex { szTableName= "PTBAL", siIdxId= 2, szName="PTBAL_BYPATIENT", siPrimary= 0, siUnique= 0, siFldsInKey= 2, lKeyLen= 20, siColIdxId= new short[]{ 1, 2} }
);
idxlst.Add(new stHdrOO4Oindex { szTableName= "PTBAL", siIdxId= 3, szName="PTBAL_PATIENT", siPrimary= 0, siUnique= 0, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[]{ 2} }
);
			PTBAL_idx = idxlst;

			// lRecSize 310 is the last lEndPos 308 plus two. None of the three indexes sets
			// siPrimary or siUnique, and siPrimaryIdx is 0.
			PTBAL_tab = new stHdrOO4Otbl
			{
				szTableName = "PTBAL",
				siNumCol = 31,
				lRecSize = 310,
				lBufSize = 490,
				pColumn = PTBAL_col,
				siNumIdx = 3,
				siPrimaryIdx = 0,
				pIndex = PTBAL_idx
			};

		}
	}
}
namespace DbUpgradeUtils.dbCheck713
{
/// <summary>
/// Holds the PTBALBAT definition, a five-column table mixing types 2, 12 and 1, with a unique
/// primary index on Batch.
/// </summary>
public class PTBALBAT
	{
		public List<stHdrOO4Ocol> PTBALBAT_col { get; set; }
		public List<stHdrOO4Oindex> PTBALBAT_idx { get; set; }
		public stHdrOO4Otbl PTBALBAT_tab { get; set; }

		/// <summary>
		/// Returns the header built in the constructor, which holds the same column and index lists
		/// as PTBALBAT_col and PTBALBAT_idx.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
			return PTBALBAT_tab;
		}

		public PTBALBAT()
		{
			// Offsets follow the same two-byte gap rule with mixed widths. Method is 11 bytes
			// (lPrec 10 plus one) from 20 to 31, so AsAtDate starts at 33 and Mode at 43, ending
			// at 51. The type 12 columns take 8 bytes with lPrec 1.
			PTBALBAT_col = new List<stHdrOO4Ocol>()
			{
new stHdrOO4Ocol{ siColId= 1, szName="Batch", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 2, szName="CreateDate", siType= 12, lPrec= 1, lBegPos= 10, lEndPos= 18, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 3, szName="Method", siType= 1, lPrec= 10, lBegPos= 20, lEndPos= 31, lMaxLen= 11},
new stHdrOO4Ocol{ siColId= 4, szName="AsAtDate", siType= 12, lPrec= 1, lBegPos= 33, lEndPos= 41, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 5, szName="Mode", siType= 2, lPrec= 5, lBegPos= 43, lEndPos= 51, lMaxLen= 8}
			};

List< stHdrOO4Oindex> idxlst = new List< stHdrOO4Oindex> ();
idxlst.Add(new stHdrOO4Oindex { szTableName= "PTBALBAT", siIdxId= 1, szName="PTBALBAT_ASATDATE", siPrimary= 0, siUnique= 0, siFldsInKey= 1, lKeyLen= 0, siColIdxId= new short[]{ 0} }
);
// The primary index keys on Batch, siColId 1, whose lPrec of 10 gives lKeyLen 10.
idxlst.Add(new stHdrOO4Oindex { szTableName= "PTBALBAT", siIdxId= 2, szName="PTBALBAT_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[]{ 1} }
);
			PTBALBAT_idx = idxlst;

			// lRecSize 53 is Mode's lEndPos 51 plus two. lBufSize 74 exceeds it by 21, the same
			// margin as PTAVAIL's 229 and 250. siPrimaryIdx 1 matches the zero-based position of
			// PTBALBAT_PRIMARY in the list.
			PTBALBAT_tab = new stHdrOO4Otbl
			{
				szTableName = "PTBALBAT",
				siNumCol = 5,
				lRecSize = 53,
				lBufSize = 74,
				pColumn = PTBALBAT_col,
				siNumIdx = 2,
				siPrimaryIdx = 1,
				pIndex = PTBALBAT_idx
			};

		}
	}
}
namespace DbUpgradeUtils.dbCheck713
{
/// <summary>
/// Holds the PTBALEXT definition. It shares PTBAL's first three columns, its 31-column 8-byte
/// layout, its three index shapes and its 310 and 490 sizes, but columns 4 to 31 carry different
/// names.
/// </summary>
public class PTBALEXT
	{
		public List<stHdrOO4Ocol> PTBALEXT_col { get; set; }
		public List<stHdrOO4Oindex> PTBALEXT_idx { get; set; }
		public stHdrOO4Otbl PTBALEXT_tab { get; set; }

		/// <summary>
		/// Returns the header built in the constructor, holding references to PTBALEXT_col and
		/// PTBALEXT_idx.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
			return PTBALEXT_tab;
		}

		public PTBALEXT()
		{
			// As in PTBAL, column n spans (n - 1) * 10 to (n - 1) * 10 + 8. That is why lRecSize
			// stays 310 only while all 31 columns remain 8 bytes wide.
			PTBALEXT_col = new List<stHdrOO4Ocol>()
			{
new stHdrOO4Ocol{ siColId= 1, szName="Batch", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 2, szName="Patient", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 3, szName="RespPatient", siType= 2, lPrec= 10, lBegPos= 20, lEndPos= 28, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 4, szName="Pt120", siType= 2, lPrec= 0, lBegPos= 30, lEndPos= 38, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 5, szName="Pt150", siType= 2, lPrec= 0, lBegPos= 40, lEndPos= 48, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 6, szName="Pt180", siType= 2, lPrec= 0, lBegPos= 50, lEndPos= 58, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 7, szName="Pt365", siType= 2, lPrec= 0, lBegPos= 60, lEndPos= 68, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 8, szName="Ins120", siType= 2, lPrec= 0, lBegPos= 70, lEndPos= 78, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 9, szName="Ins150", siType= 2, lPrec= 0, lBegPos= 80, lEndPos= 88, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 10, szName="Ins180", siType= 2, lPrec= 0, lBegPos= 90, lEndPos= 98, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 11, szName="Ins365", siType= 2, lPrec= 0, lBegPos= 100, lEndPos= 108, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 12, szName="PPlan120", siType= 2, lPrec= 0, lBegPos= 110, lEndPos= 118, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 13, szName="PPlan150", siType= 2, lPrec= 0, lBegPos= 120, lEndPos= 128, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 14, szName="PPlan180", siType= 2, lPrec= 0, lBegPos= 130, lEndPos= 138, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 15, szName="PPlan365", siType= 2, lPrec= 0, lBegPos= 140, lEndPos= 148, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 16, szName="NonPP120", siType= 2, lPrec= 0, lBegPos= 150, lEndPos= 158, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 17, szName="NonPP150", siType= 2, lPrec= 0, lBegPos= 160, lEndPos= 168, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 18, szName="NonPP180", siType= 2, lPrec= 0, lBegPos= 170, lEndPos= 178, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 19, szName="NonPP365", siType= 2, lPrec= 0, lBegPos= 180, lEndPos= 188, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 20, szName="Pt1Year", siType= 2, lPrec= 0, lBegPos= 190, lEndPos= 198, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 21, szName="Pt2Year", siType= 2, lPrec= 0, lBegPos= 200, lEndPos= 208, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 22, szName="Pt3Year", siType= 2, lPrec= 0, lBegPos= 210, lEndPos= 218, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 23, szName="Ins1Year", siType= 2, lPrec= 0, lBegPos= 220, lEndPos= 228, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 24, szName="Ins2Year", siType= 2, lPrec= 0, lBegPos= 230, lEndPos= 238, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 25, szName="Ins3Year", siType= 2, lPrec= 0, lBegPos= 240, lEndPos= 248, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 26, szName="PPlan1Year", siType= 2, lPrec= 0, lBegPos= 250, lEndPos= 258, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 27, szName="PPlan2Year", siType= 2, lPrec= 0, lBegPos= 260, lEndPos= 268, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 28, szName="PPlan3Year", siType= 2, lPrec= 0, lBegPos= 270, lEndPos= 278, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 29, szName="NonPP1Year", siType= 2, lPrec= 0, lBegPos= 280, lEndPos= 288, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 30, szName="NonPP2Year", siType= 2, lPrec= 0, lBegPos= 290, lEndPos= 298, lMaxLen= 8},
new stHdrOO4Ocol{ siColId= 31, szName="NonPP3Year", siType= 2, lPrec= 0, lBegPos= 300, lEndPos= 308, lMaxLen= 8}
			};

// The keys mirror PTBAL's: columns 1 and 3, columns 1 and 2, and column 2 alone. Their lKeyLen
// values are 20, 20 and 10, from an lPrec of 10 on each key column.
List< stHdrOO4Oindex> idxlst = new List< stHdrOO4Oindex> ();
idxlst.Add(new stHdrOO4Oindex { szTableName= "PTBALEXT", siIdxId= 1, szName="PTBALEXT_BYGUARANTOR", siPrimary= 0, siUnique= 0, siFldsInKey= 2, lKeyLen= 20, siColIdxId= new short[]{ 1, 3} }
);
idxlst.Add(new stHdrOO4Oindex { szTableName= "PTBALEXT", siIdxId= 2, szName="PTBALEXT_BYPATIENT", siPrimary= 0, siUnique= 0, siFldsInKey= 2, lKeyLen= 20, siColIdxId= new short[]{ 1, 2} }
);
idxlst.Add(new stHdrOO4Oindex { szTableName= "PTBALEXT", siIdxId= 3, szName="PTBALEXT_PATIENT", siPrimary= 0, siUnique= 0, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[]{ 2} }
);
			PTBALEXT_idx = idxlst;

			// siNumCol 31 and siNumIdx 3 repeat the list counts. lRecSize 310 is the last lEndPos
			// 308 plus two. As in PTBAL, no index is flagged primary and siPrimaryIdx is 0.
			PTBALEXT_tab = new stHdrOO4Otbl
			{
				szTableName = "PTBALEXT",
				siNumCol = 31,
				lRecSize = 310,
				lBufSize = 490,
				pColumn = PTBALEXT_col,
				siNumIdx = 3,
				siPrimaryIdx = 0,
				pIndex = PTBALEXT_idx
			};

		}
	}
}
