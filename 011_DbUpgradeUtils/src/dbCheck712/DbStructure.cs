/*
 * Holds hard-coded schema definitions for seven tables (PAYPLAN, PCACCESS, PCVACC, PCVIEW,
 * PCVITEM, PERCDHIS, PERCODIS), each as a class whose constructor builds a column list, an index
 * list and a table header that points at both lists. Callers create an instance and read the
 * finished header through GetTableDefn. Every class follows the same layout rules: columns are
 * packed by byte offset with a 2-byte gap, indexes name their key columns by siColId, and the
 * header repeats the list counts and gives the primary index by list position.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System;

namespace DbUpgradeUtils.dbCheck712
{
	#region PAYPLAN *********************************

	/// <summary>
	/// Definition of the PAYPLAN table; the header is only available once the constructor has
	/// filled all three properties.
	/// </summary>
	public class PAYPLAN
	{
		public List<stHdrOO4Ocol> PAYPLAN_col { get; set; }
		public List<stHdrOO4Oindex> PAYPLAN_idx { get; set; }
		public stHdrOO4Otbl PAYPLAN_tab { get; set; }

		/// <summary>
		/// Returns whatever PAYPLAN_tab holds, so it is the constructor's header unless a caller
		/// has since assigned the property.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn() => PAYPLAN_tab;

		public PAYPLAN()
		{
			// Each numeric (siType 2) or siType 12 column takes 8 bytes and the next column starts
			// 2 bytes after the previous lEndPos, e.g. PlanId 0–8, Patient 10–18. Comment is wider
			// (lMaxLen 101 = lPrec 100 + 1), so it runs 130–231 and every later column is shifted,
			// with Status starting at 233 rather than a multiple of 10.
			PAYPLAN_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol{siColId = 1, szName = "PlanId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 3, szName = "Family", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 5, szName = "Total", siType = 2, lPrec = 0, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 6, szName = "InitialFee", siType = 2, lPrec = 0, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 7, szName = "InitialDate", siType = 12, lPrec = 1, lBegPos = 60, lEndPos = 68, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 8, szName = "Period", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 9, szName = "RegularStart", siType = 12, lPrec = 1, lBegPos = 80, lEndPos = 88, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 10, szName = "RegularFee", siType = 2, lPrec = 0, lBegPos = 90, lEndPos = 98, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 11, szName = "RegularCount", siType = 2, lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 12, szName = "FinalFee", siType = 2, lPrec = 0, lBegPos = 110, lEndPos = 118, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 13, szName = "FinalDate", siType = 12, lPrec = 1, lBegPos = 120, lEndPos = 128, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 14, szName = "Comment", siType = 96, lPrec = 100, lBegPos = 130, lEndPos = 231, lMaxLen = 101},
				new stHdrOO4Ocol{siColId = 15, szName = "Status", siType = 2, lPrec = 5, lBegPos = 233, lEndPos = 241, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 16, szName = "ClosingBalance", siType = 2, lPrec = 0, lBegPos = 243, lEndPos = 251, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 17, szName = "RespId", siType = 2, lPrec = 10, lBegPos = 253, lEndPos = 261, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 18, szName = "CreationDate", siType = 12, lPrec = 1, lBegPos = 263, lEndPos = 271, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 19, szName = "Contract", siType = 2, lPrec = 10, lBegPos = 273, lEndPos = 281, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 20, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 283, lEndPos = 291, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 21, szName = "VisitLimit", siType = 2, lPrec = 5, lBegPos = 293, lEndPos = 301, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 22, szName = "RegularSch", siType = 2, lPrec = 5, lBegPos = 303, lEndPos = 311, lMaxLen = 8}
			};
			PAYPLAN_idx = new List<stHdrOO4Oindex>();
			// siColIdxId holds siColId values, not list positions, so { 3 } is Family. A single
			// numeric key column gives lKeyLen 10.
			PAYPLAN_idx.Add(new stHdrOO4Oindex
			{
				szTableName = "PAYPLAN",
				siIdxId = 1,
				szName = "PAYPLAN_FAMILY",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[] { 3 }
			});
			// The primary index is the second entry in the list, which is why the header below
			// sets siPrimaryIdx to 1 while this index's own siIdxId is 2.
			PAYPLAN_idx.Add(new stHdrOO4Oindex
			{
				szTableName = "PAYPLAN",
				siIdxId = 2,
				szName = "PAYPLAN_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[] { 1 }
			});
			PAYPLAN_idx.Add(new stHdrOO4Oindex
			{
				szTableName = "PAYPLAN",
				siIdxId = 3,
				szName = "PAYPLAN_RESPID",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[] { 17 }
			});
			// Built last because it takes the finished column and index lists. siNumCol 22 and
			// siNumIdx 3 must match the list counts. lRecSize 313 is the last lEndPos, 311, plus
			// the 2-byte gap.
			PAYPLAN_tab = new stHdrOO4Otbl
			{
				szTableName = "PAYPLAN",
				siNumCol = 22,
				lRecSize = 313,
				lBufSize = 434,
				pColumn = PAYPLAN_col,
				siNumIdx = 3,
				siPrimaryIdx = 1,
				pIndex = PAYPLAN_idx
			};
		}
	}
	#endregion

	#region PCACCESS *********************************

	/// <summary>
	/// Definition of the PCACCESS table, built in the same way as PAYPLAN.
	/// </summary>
	public class PCACCESS
	{
		public List<stHdrOO4Ocol> PCACCESS_col { get; set; }
		public List<stHdrOO4Oindex> PCACCESS_idx { get; set; }
		public stHdrOO4Otbl PCACCESS_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() => PCACCESS_tab;

		public PCACCESS()
		{
			// Four numeric columns at offsets 0, 10, 20 and 30, so the record ends at 38.
			PCACCESS_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol{siColId = 1, szName = "PCView", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 2, szName = "RecType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 3, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 4, szName = "Access", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8}
			};
			PCACCESS_idx = new List<stHdrOO4Oindex>();
			// The composite primary key is PCView, RecType and SLevel; lKeyLen 30 is 10 for each
			// of its three numeric columns.
			PCACCESS_idx.Add(new stHdrOO4Oindex
			{
				szTableName = "PCACCESS",
				siIdxId = 1,
				szName = "PCACCESS_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 3,
				lKeyLen = 30,
				siColIdxId = new short[] { 1, 2, 3 }
			});
			// Keys on PCView and SLevel only, skipping RecType (siColId 2), so siFldsInKey is 2
			// and lKeyLen is 20.
			PCACCESS_idx.Add(new stHdrOO4Oindex
			{
				szTableName = "PCACCESS",
				siIdxId = 2,
				szName = "PCACCESS_SLEVELKEY",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 2,
				lKeyLen = 20,
				siColIdxId = new short[] { 1, 3 }
			});
			// The primary index is first in the list, so siPrimaryIdx is 0. lRecSize 40 = 38 + 2.
			PCACCESS_tab = new stHdrOO4Otbl
			{
				szTableName = "PCACCESS",
				siNumCol = 4,
				lRecSize = 40,
				lBufSize = 58,
				pColumn = PCACCESS_col,
				siNumIdx = 2,
				siPrimaryIdx = 0,
				pIndex = PCACCESS_idx
			};
		}
	}
	#endregion

	#region PCVACC *********************************

	/// <summary>
	/// Definition of the PCVACC table, with one index.
	/// </summary>
	public class PCVACC
	{
		public List<stHdrOO4Ocol> PCVACC_col { get; set; }
		public List<stHdrOO4Oindex> PCVACC_idx { get; set; }
		public stHdrOO4Otbl PCVACC_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() => PCVACC_tab;

		public PCVACC()
		{
			// Three numeric columns ending at 28, giving lRecSize 30 below.
			PCVACC_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol{siColId = 1, szName = "PCView", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8}
			};
			PCVACC_idx = new List<stHdrOO4Oindex>();
			// Two-column key on PCView and SLevel, 10 each, giving lKeyLen 20.
			PCVACC_idx.Add(new stHdrOO4Oindex
			{
				szTableName = "PCVACC",
				siIdxId = 1,
				szName = "PCVACC_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 2,
				lKeyLen = 20,
				siColIdxId = new short[] { 1, 2 }
			});
			// The only index is the primary, so siPrimaryIdx is 0 and siNumIdx is 1.
			PCVACC_tab = new stHdrOO4Otbl
			{
				szTableName = "PCVACC",
				siNumCol = 3,
				lRecSize = 30,
				lBufSize = 42,
				pColumn = PCVACC_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = PCVACC_idx
			};
		}
	}
	#endregion

	#region PCVIEW *********************************

	/// <summary>
	/// Definition of the PCVIEW table.
	/// </summary>
	public class PCVIEW
	{
		public List<stHdrOO4Ocol> PCVIEW_col { get; set; }
		public List<stHdrOO4Oindex> PCVIEW_idx { get; set; }
		public stHdrOO4Otbl PCVIEW_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() => PCVIEW_tab;

		public PCVIEW()
		{
			// Description is siType 1 with lMaxLen 31, one more than lPrec 30, so it spans 20–51.
			// lRecSize 53 below is 51 + 2.
			PCVIEW_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol{siColId = 1, szName = "PCView", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 3, szName = "Description", siType = 1, lPrec = 30, lBegPos = 20, lEndPos = 51, lMaxLen = 31}
			};
			PCVIEW_idx = new List<stHdrOO4Oindex>();
			// Single numeric key on PCView (siColId 1), lKeyLen 10.
			PCVIEW_idx.Add(new stHdrOO4Oindex
			{
				szTableName = "PCVIEW",
				siIdxId = 1,
				szName = "PCVIEW_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[] { 1 }
			});
			// siNumCol 3 and siNumIdx 1 match the lists; siPrimaryIdx 0 points at the only index.
			PCVIEW_tab = new stHdrOO4Otbl
			{
				szTableName = "PCVIEW",
				siNumCol = 3,
				lRecSize = 53,
				lBufSize = 62,
				pColumn = PCVIEW_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = PCVIEW_idx
			};
		}
	}
	#endregion

	#region PCVITEM *********************************

	/// <summary>
	/// Definition of the PCVITEM table, with two columns and one index.
	/// </summary>
	public class PCVITEM
	{
		public List<stHdrOO4Ocol> PCVITEM_col { get; set; }
		public List<stHdrOO4Oindex> PCVITEM_idx { get; set; }
		public stHdrOO4Otbl PCVITEM_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() => PCVITEM_tab;

		public PCVITEM()
		{
			// Two numeric columns ending at 18; adding the 2-byte gap gives lRecSize 20.
			PCVITEM_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol{siColId = 1, szName = "PCView", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 2, szName = "RecType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8}
			};
			PCVITEM_idx = new List<stHdrOO4Oindex>();
			// The key covers both columns, so lKeyLen 20 = 2 × 10.
			PCVITEM_idx.Add(new stHdrOO4Oindex
			{
				szTableName = "PCVITEM",
				siIdxId = 1,
				szName = "PCVITEM_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 2,
				lKeyLen = 20,
				siColIdxId = new short[] { 1, 2 }
			});
			PCVITEM_tab = new stHdrOO4Otbl
			{
				szTableName = "PCVITEM",
				siNumCol = 2,
				lRecSize = 20,
				lBufSize = 26,
				pColumn = PCVITEM_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = PCVITEM_idx
			};
		}
	}
	#endregion

	#region PERCDHIS *********************************

	/// <summary>
	/// Definition of the PERCDHIS table.
	/// </summary>
	public class PERCDHIS
	{
		public List<stHdrOO4Ocol> PERCDHIS_col { get; set; }
		public List<stHdrOO4Oindex> PERCDHIS_idx { get; set; }
		public stHdrOO4Otbl PERCDHIS_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() => PERCDHIS_tab;

		public PERCDHIS()
		{
			// Three siType 96 columns follow the two numeric ones, each with lMaxLen = lPrec + 1:
			// ProdType 20–22, Provider 24–35, PerCond 37–44. Section therefore starts at 46, and
			// later columns keep that offset. The record ends at 114.
			PERCDHIS_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol{siColId = 1, szName = "PerCdHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 2, szName = "PerCondDis", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 3, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 20, lEndPos = 22, lMaxLen = 2},
				new stHdrOO4Ocol{siColId = 4, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 24, lEndPos = 35, lMaxLen = 11},
				new stHdrOO4Ocol{siColId = 5, szName = "PerCond", siType = 96, lPrec = 6, lBegPos = 37, lEndPos = 44, lMaxLen = 7},
				new stHdrOO4Ocol{siColId = 6, szName = "Section", siType = 2, lPrec = 5, lBegPos = 46, lEndPos = 54, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 7, szName = "Order", siType = 2, lPrec = 5, lBegPos = 56, lEndPos = 64, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 8, szName = "Color", siType = 2, lPrec = 10, lBegPos = 66, lEndPos = 74, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 9, szName = "Chart", siType = 2, lPrec = 5, lBegPos = 76, lEndPos = 84, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 10, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 86, lEndPos = 94, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 11, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 96, lEndPos = 104, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 12, szName = "SiteRestricted", siType = 2, lPrec = 5, lBegPos = 106, lEndPos = 114, lMaxLen = 8}
			};
			PERCDHIS_idx = new List<stHdrOO4Oindex>();
			// A non-unique index on PerCondDis (siColId 2), listed before the primary index.
			PERCDHIS_idx.Add(new stHdrOO4Oindex
			{
				szTableName = "PERCDHIS",
				siIdxId = 1,
				szName = "PERCDHIS_PERCONDDIS",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[] { 2 }
			});
			// The primary index is the second list entry, matching siPrimaryIdx 1 below.
			PERCDHIS_idx.Add(new stHdrOO4Oindex
			{
				szTableName = "PERCDHIS",
				siIdxId = 2,
				szName = "PERCDHIS_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[] { 1 }
			});
			// lRecSize 116 = 114 + 2. siNumCol 12 and siNumIdx 2 match the two lists.
			PERCDHIS_tab = new stHdrOO4Otbl
			{
				szTableName = "PERCDHIS",
				siNumCol = 12,
				lRecSize = 116,
				lBufSize = 170,
				pColumn = PERCDHIS_col,
				siNumIdx = 2,
				siPrimaryIdx = 1,
				pIndex = PERCDHIS_idx
			};
		}
	}
	#endregion

	#region PERCODIS *********************************

	/// <summary>
	/// Definition of the PERCODIS table.
	/// </summary>
	public class PERCODIS
	{
		public List<stHdrOO4Ocol> PERCODIS_col { get; set; }
		public List<stHdrOO4Oindex> PERCODIS_idx { get; set; }
		public stHdrOO4Otbl PERCODIS_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() => PERCODIS_tab;

		public PERCODIS()
		{
			// The same columns as PERCDHIS without its leading PerCdHis column, so every offset is
			// 10 lower, e.g. ProdType 10–12 and Section 36–44.
			PERCODIS_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol{siColId = 1, szName = "PerCondDis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 2, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2},
				new stHdrOO4Ocol{siColId = 3, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 14, lEndPos = 25, lMaxLen = 11},
				new stHdrOO4Ocol{siColId = 4, szName = "PerCond", siType = 96, lPrec = 6, lBegPos = 27, lEndPos = 34, lMaxLen = 7},
				new stHdrOO4Ocol{siColId = 5, szName = "Section", siType = 2, lPrec = 5, lBegPos = 36, lEndPos = 44, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 6, szName = "Order", siType = 2, lPrec = 5, lBegPos = 46, lEndPos = 54, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 7, szName = "Color", siType = 2, lPrec = 10, lBegPos = 56, lEndPos = 64, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 8, szName = "Chart", siType = 2, lPrec = 5, lBegPos = 66, lEndPos = 74, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 9, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 76, lEndPos = 84, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 10, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 86, lEndPos = 94, lMaxLen = 8},
				new stHdrOO4Ocol{siColId = 11, szName = "SiteRestricted", siType = 2, lPrec = 5, lBegPos = 96, lEndPos = 104, lMaxLen = 8}
			};
			PERCODIS_idx = new List<stHdrOO4Oindex>();
			// Here the primary index comes first in the list, so the header's siPrimaryIdx is 0.
			PERCODIS_idx.Add(new stHdrOO4Oindex
			{
				szTableName = "PERCODIS",
				siIdxId = 1,
				szName = "PERCODIS_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[] { 1 }
			});
			// Four key columns: ProdType, Provider, PerCond and Section. lKeyLen 36 equals 10 for
			// numeric Section plus 26 for the three text columns, which is their lMaxLen values 2,
			// 11 and 7, each plus 2.
			PERCODIS_idx.Add(new stHdrOO4Oindex
			{
				szTableName = "PERCODIS",
				siIdxId = 2,
				szName = "PERCODIS_PROVIDER",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 4,
				lKeyLen = 36,
				siColIdxId = new short[] { 2, 3, 4, 5 }
			});
			// lRecSize 106 is the last lEndPos, 104, plus 2. siNumCol 11 and siNumIdx 2 must stay
			// in step with the lists if columns or indexes are added.
			PERCODIS_tab = new stHdrOO4Otbl
			{
				szTableName = "PERCODIS",
				siNumCol = 11,
				lRecSize = 106,
				lBufSize = 154,
				pColumn = PERCODIS_col,
				siNumIdx = 2,
				siPrimaryIdx = 0,
				pIndex = PERCODIS_idx
			};
		}
	}
	#endregion

}
