/*
 * Builds, in its constructor, a fixed in-memory description of the POLINSH table. The description
 * is a list of 50 column records, a list of 4 index records, and a table record that ties the two
 * lists together with a record size, a buffer size and the position of the primary index. Every
 * value is a literal and nothing is read at run time, so the description changes only when this
 * code changes. Callers construct the class and read the table record through GetTableDefn or the
 * public properties. The table record holds references to the same two list objects as the column
 * and index properties, so an edit to any entry must stay consistent across all three.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;

namespace DbUpgradeUtils.dbCheck711
{
	/// <summary>
	/// Has no behaviour beyond construction, and each new instance allocates its own lists, so
	/// instances never share column or index records.
	/// </summary>
	public class POLINSH
	{
		#region variables
		/// <summary>
		/// Column records are listed in siColId order, from 1 upward by one, and index records name
		/// columns by these ids, so renumbering entries changes what each index covers. The setter
		/// is public, and assigning a new list here does not update pColumn in POLINSH_tab, which
		/// keeps the list created by the constructor.
		/// </summary>
		public List<stHdrOO4Ocol> POLINSH_col { get; set; }
		/// <summary>
		/// The table record's siNumIdx is copied from this list's Count while the constructor runs,
		/// so entries added to the list afterwards are not reflected in that number.
		/// </summary>
		public List<stHdrOO4Oindex> POLINSH_idx { get; set; }
		/// <summary>
		/// Built last in the constructor because its initializer reads both lists.
		/// </summary>
		public stHdrOO4Otbl POLINSH_tab { get; set; }
		#endregion

		#region get
		/// <summary>
		/// Returns whatever POLINSH_tab holds at the time of the call: the record built by the
		/// constructor, unless a caller has assigned another one through the public setter.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
			return POLINSH_tab;
		}
		#endregion

		#region constructor
		/// <summary>
		/// Fills the three properties in a required order: columns, then indexes, then the table
		/// record. Building the table first would store null for pColumn and throw a
		/// NullReferenceException when reading POLINSH_idx.Count.
		/// </summary>
		public POLINSH() 
		{
			#region POLINSH_col definitions
			// Each column occupies lMaxLen positions starting at lBegPos, so lEndPos is lBegPos
			// plus lMaxLen, and the next column starts two positions after the previous lEndPos.
			// For example, Group runs from 30 to 46 (16 long), so Division begins at 48. The last
			// column, ChargeDedAndPtChg, ends at 552, and lRecSize 554 in the table record is that
			// end plus the same gap of two. Changing one column's length therefore shifts the
			// lBegPos and lEndPos of every later column and the record size.
			this.POLINSH_col = new List<stHdrOO4Ocol>
							   {
								   new stHdrOO4Ocol
								   {
									   // In this list every siType 2 column has lMaxLen 8,
									   // whatever its lPrec of 0, 5 or 10. Each siType 96 column
									   // has lMaxLen one more than lPrec, as Group goes from 15 to
									   // 16 and CvgPct from 30 to 31. Each siType 12 column has
									   // lPrec 1 and lMaxLen 8, and the one siType 1 column,
									   // Description, has lPrec 30 and lMaxLen 31. A new column
									   // copied from one of the same type keeps these relations.
									   siColId = 1,
									   szName = "PolInsH",
									   siType = 2,
									   lPrec = 10,
									   lBegPos = 0,
									   lEndPos = 8,
									   lMaxLen = 8
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 2,
									   szName = "HistoryType",
									   siType = 2,
									   lPrec = 5,
									   lBegPos = 10,
									   lEndPos = 18,
									   lMaxLen = 8
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 3,
									   szName = "PolIns",
									   siType = 2,
									   lPrec = 10,
									   lBegPos = 20,
									   lEndPos = 28,
									   lMaxLen = 8
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 4,
									   szName = "Group",
									   siType = 96,
									   lPrec = 15,
									   lBegPos = 30,
									   lEndPos = 46,
									   lMaxLen = 16
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 5,
									   szName = "Division",
									   siType = 96,
									   lPrec = 10,
									   lBegPos = 48,
									   lEndPos = 59,
									   lMaxLen = 11
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 6,
									   szName = "FormsTo",
									   siType = 2,
									   lPrec = 5,
									   lBegPos = 61,
									   lEndPos = 69,
									   lMaxLen = 8
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 7,
									   szName = "Company",
									   siType = 96,
									   lPrec = 6,
									   lBegPos = 71,
									   lEndPos = 78,
									   lMaxLen = 7
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 8,
									   szName = "GovPolicy",
									   siType = 96,
									   lPrec = 6,
									   lBegPos = 80,
									   lEndPos = 87,
									   lMaxLen = 7
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 9,
									   szName = "Fee",
									   siType = 96,
									   lPrec = 6,
									   lBegPos = 89,
									   lEndPos = 96,
									   lMaxLen = 7
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 10,
									   szName = "Employer",
									   siType = 2,
									   lPrec = 10,
									   lBegPos = 98,
									   lEndPos = 106,
									   lMaxLen = 8
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 11,
									   szName = "HasFamilyLimit",
									   siType = 2,
									   lPrec = 5,
									   lBegPos = 108,
									   lEndPos = 116,
									   lMaxLen = 8
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 12,
									   szName = "FamilyDeduct",
									   siType = 2,
									   lPrec = 0,
									   lBegPos = 118,
									   lEndPos = 126,
									   lMaxLen = 8
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 13,
									   szName = "FamilyLimit",
									   siType = 2,
									   lPrec = 0,
									   lBegPos = 128,
									   lEndPos = 136,
									   lMaxLen = 8
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 14,
									   szName = "HasPatientLimit",
									   siType = 2,
									   lPrec = 5,
									   lBegPos = 138,
									   lEndPos = 146,
									   lMaxLen = 8
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 15,
									   szName = "PatientDeduct",
									   siType = 2,
									   lPrec = 0,
									   lBegPos = 148,
									   lEndPos = 156,
									   lMaxLen = 8
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 16,
									   szName = "PatientLimit",
									   siType = 2,
									   lPrec = 0,
									   lBegPos = 158,
									   lEndPos = 166,
									   lMaxLen = 8
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 17,
									   szName = "YearEnd",
									   siType = 2,
									   lPrec = 10,
									   lBegPos = 168,
									   lEndPos = 176,
									   lMaxLen = 8
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 18,
									   szName = "Assignment",
									   siType = 2,
									   lPrec = 5,
									   lBegPos = 178,
									   lEndPos = 186,
									   lMaxLen = 8
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 19,
									   szName = "Signature",
									   siType = 2,
									   lPrec = 5,
									   lBegPos = 188,
									   lEndPos = 196,
									   lMaxLen = 8
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 20,
									   szName = "ChangeDate",
									   siType = 12,
									   lPrec = 1,
									   lBegPos = 198,
									   lEndPos = 206,
									   lMaxLen = 8
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 21,
									   szName = "CvgPct",
									   siType = 96,
									   lPrec = 30,
									   lBegPos = 208,
									   lEndPos = 239,
									   lMaxLen = 31
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 22,
									   szName = "WriteOff",
									   siType = 2,
									   lPrec = 5,
									   lBegPos = 241,
									   lEndPos = 249,
									   lMaxLen = 8
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 23,
									   szName = "Deleted",
									   siType = 2,
									   lPrec = 5,
									   lBegPos = 251,
									   lEndPos = 259,
									   lMaxLen = 8
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 24,
									   szName = "PlanType",
									   siType = 2,
									   lPrec = 5,
									   lBegPos = 261,
									   lEndPos = 269,
									   lMaxLen = 8
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 25,
									   szName = "MonthlyDeduct",
									   siType = 2,
									   lPrec = 5,
									   lBegPos = 271,
									   lEndPos = 279,
									   lMaxLen = 8
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 26,
									   szName = "Date",
									   siType = 12,
									   lPrec = 1,
									   lBegPos = 281,
									   lEndPos = 289,
									   lMaxLen = 8
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 27,
									   szName = "Time",
									   siType = 2,
									   lPrec = 10,
									   lBegPos = 291,
									   lEndPos = 299,
									   lMaxLen = 8
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 28,
									   szName = "User",
									   siType = 2,
									   lPrec = 10,
									   lBegPos = 301,
									   lEndPos = 309,
									   lMaxLen = 8
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 29,
									   szName = "StationId",
									   siType = 2,
									   lPrec = 10,
									   lBegPos = 311,
									   lEndPos = 319,
									   lMaxLen = 8
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 30,
									   szName = "TrojanId",
									   siType = 96,
									   lPrec = 7,
									   lBegPos = 321,
									   lEndPos = 329,
									   lMaxLen = 8
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 31,
									   szName = "YearEndDay",
									   siType = 2,
									   lPrec = 5,
									   lBegPos = 331,
									   lEndPos = 339,
									   lMaxLen = 8
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 32,
									   szName = "ChildCoverage",
									   siType = 2,
									   lPrec = 10,
									   lBegPos = 341,
									   lEndPos = 349,
									   lMaxLen = 8
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 33,
									   szName = "AdultCoverage",
									   siType = 2,
									   lPrec = 10,
									   lBegPos = 351,
									   lEndPos = 359,
									   lMaxLen = 8
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 34,
									   szName = "Copay",
									   siType = 2,
									   lPrec = 0,
									   lBegPos = 361,
									   lEndPos = 369,
									   lMaxLen = 8
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 35,
									   szName = "SharedEntryId",
									   siType = 2,
									   lPrec = 10,
									   lBegPos = 371,
									   lEndPos = 379,
									   lMaxLen = 8
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 36,
									   szName = "Description",
									   siType = 1,
									   lPrec = 30,
									   lBegPos = 381,
									   lEndPos = 412,
									   lMaxLen = 31
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 37,
									   szName = "SharablePlan",
									   siType = 2,
									   lPrec = 5,
									   lBegPos = 414,
									   lEndPos = 422,
									   lMaxLen = 8
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 38,
									   szName = "StartDate",
									   siType = 12,
									   lPrec = 1,
									   lBegPos = 424,
									   lEndPos = 432,
									   lMaxLen = 8
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 39,
									   szName = "EndDate",
									   siType = 12,
									   lPrec = 1,
									   lBegPos = 434,
									   lEndPos = 442,
									   lMaxLen = 8
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 40,
									   szName = "VisitFee",
									   siType = 2,
									   lPrec = 0,
									   lBegPos = 444,
									   lEndPos = 452,
									   lMaxLen = 8
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 41,
									   szName = "CoverageAge",
									   siType = 2,
									   lPrec = 5,
									   lBegPos = 454,
									   lEndPos = 462,
									   lMaxLen = 8
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 42,
									   szName = "CoverageAgeStud",
									   siType = 2,
									   lPrec = 5,
									   lBegPos = 464,
									   lEndPos = 472,
									   lMaxLen = 8
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 43,
									   szName = "OrigRecNo",
									   siType = 2,
									   lPrec = 10,
									   lBegPos = 474,
									   lEndPos = 482,
									   lMaxLen = 8
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 44,
									   szName = "EDIFlag",
									   siType = 2,
									   lPrec = 5,
									   lBegPos = 484,
									   lEndPos = 492,
									   lMaxLen = 8
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 45,
									   szName = "CoverageAgeYoungAdult",
									   siType = 2,
									   lPrec = 5,
									   lBegPos = 494,
									   lEndPos = 502,
									   lMaxLen = 8
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 46,
									   szName = "YoungAdultCoverage",
									   siType = 2,
									   lPrec = 10,
									   lBegPos = 504,
									   lEndPos = 512,
									   lMaxLen = 8
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 47,
									   szName = "CvgOnBirthChild",
									   siType = 2,
									   lPrec = 5,
									   lBegPos = 514,
									   lEndPos = 522,
									   lMaxLen = 8
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 48,
									   szName = "CvgOnBirthStudent",
									   siType = 2,
									   lPrec = 5,
									   lBegPos = 524,
									   lEndPos = 532,
									   lMaxLen = 8
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 49,
									   szName = "CvgOnBirthYoungAdult",
									   siType = 2,
									   lPrec = 5,
									   lBegPos = 534,
									   lEndPos = 542,
									   lMaxLen = 8
								   },
								   new stHdrOO4Ocol
								   {
									   siColId = 50,
									   szName = "ChargeDedAndPtChg",
									   siType = 2,
									   lPrec = 5,
									   lBegPos = 544,
									   lEndPos = 552,
									   lMaxLen = 8
								   }
							   };
			#endregion
			#region POLINSH_idx definitions
			// siColIdxId lists siColId values from POLINSH_col, not list positions, and
			// siFldsInKey equals the length of that array. Three entries are non-unique
			// single-column indexes and one is the unique primary key.
			this.POLINSH_idx = new List<stHdrOO4Oindex>();
			// Column 33 is AdultCoverage and column 32, in the next entry, is ChildCoverage. Both
			// have lPrec 10, the same as lKeyLen 10 here.
			this.POLINSH_idx.Add(new stHdrOO4Oindex { szTableName = "POLINSH", siIdxId = 1, szName = "POLINSH_ADULTCOVERAGE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 33} });
			this.POLINSH_idx.Add(new stHdrOO4Oindex { szTableName = "POLINSH", siIdxId = 2, szName = "POLINSH_CHILDCOVERAGE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 32} });
			// Column 3 is PolIns, and siUnique 0 means this description permits repeated PolIns
			// values in this index.
			this.POLINSH_idx.Add(new stHdrOO4Oindex { szTableName = "POLINSH", siIdxId = 3, szName = "POLINSH_POLINS", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3} });
			// Primary key on column 1, PolInsH, and the only entry with siPrimary and siUnique set
			// to 1. It is added fourth, so it sits at zero-based position 3 in POLINSH_idx. That
			// matches siPrimaryIdx 3 in the table record only while the Add calls keep this order.
			this.POLINSH_idx.Add(new stHdrOO4Oindex { szTableName = "POLINSH", siIdxId = 4, szName = "POLINSH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1} });
			#endregion
			#region POLINSH_tab definition
			// siNumCol 50 is a literal that matches the 50 entries in POLINSH_col but is not
			// computed from them, unlike siNumIdx, which takes the index list's Count (4 here) at
			// this moment. lRecSize 554 is the end of the last column plus two. pColumn and pIndex
			// refer to the same list instances as the properties, so later edits to those lists
			// show through the table record, while siNumCol and siNumIdx keep the values set here.
			this.POLINSH_tab = new stHdrOO4Otbl()
			{
				szTableName = "POLINSH",
				siNumCol = 50,
				lRecSize = 554,
				lBufSize = 802,
				pColumn = this.POLINSH_col,
				siNumIdx = (short)this.POLINSH_idx.Count,
				siPrimaryIdx = 3,
				pIndex = this.POLINSH_idx
			};
			#endregion
		}
		#endregion
	}
}
