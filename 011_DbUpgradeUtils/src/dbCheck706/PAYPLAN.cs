/*
 * Builds a fixed, in-memory description of the PAYPLAN table: its 22 columns with their byte
 * positions in a record, its three indexes, and a table header that ties both lists together. The
 * constructor fills the column list first, then the index list, and then the header that refers to
 * both. A caller only needs to create an instance and call GetTableDefn. Nothing here reads or
 * writes a database; the object only holds constant values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace DbUpgradeUtils.dbCheck706
{
	[Serializable()]
	public class PAYPLAN
	{
		/// <summary>
		/// Columns are listed in siColId order, and each entry's lEndPos minus lBegPos equals its
		/// lMaxLen. The index entries below refer to columns by siColId, not by list position.
		/// </summary>
		public List<dbCheckShared.stHdrOO4Ocol> PAYPLAN_col { get; set; }
		public List<dbCheckShared.stHdrOO4Oindex> PAYPLAN_idx { get; set; }
		public dbCheckShared.stHdrOO4Otbl PAYPLAN_tab { get; set; }

		/// <summary>
		/// Returns the header built by the constructor, or whatever was last assigned to
		/// PAYPLAN_tab, since that setter is public.
		/// </summary>
		public dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return PAYPLAN_tab;
		}

		public PAYPLAN()
		{
			// Each column starts two bytes after the previous one ends: PlanId spans 0 to 8, and
			// Patient starts at 10. Comment is the widest column, with lPrec 100 and lMaxLen 101,
			// spanning 130 to 231, so Status starts at 233. Inserting or widening a column means
			// shifting every later lBegPos and lEndPos, and also the header's lRecSize.
			PAYPLAN_col = new List<dbCheckShared.stHdrOO4Ocol> { new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "PlanId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Family", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "Total", siType = 2, lPrec = 0, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "InitialFee", siType = 2, lPrec = 0, lBegPos = 50, lEndPos = 58, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "InitialDate", siType = 12, lPrec = 1, lBegPos = 60, lEndPos = 68, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "Period", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "RegularStart", siType = 12, lPrec = 1, lBegPos = 80, lEndPos = 88, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "RegularFee", siType = 2, lPrec = 0, lBegPos = 90, lEndPos = 98, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "RegularCount", siType = 2, lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 12, szName = "FinalFee", siType = 2, lPrec = 0, lBegPos = 110, lEndPos = 118, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 13, szName = "FinalDate", siType = 12, lPrec = 1, lBegPos = 120, lEndPos = 128, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 14, szName = "Comment", siType = 96, lPrec = 100, lBegPos = 130, lEndPos = 231, lMaxLen = 101 }, new dbCheckShared.stHdrOO4Ocol { siColId = 15, szName = "Status", siType = 2, lPrec = 5, lBegPos = 233, lEndPos = 241, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 16, szName = "ClosingBalance", siType = 2, lPrec = 0, lBegPos = 243, lEndPos = 251, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 17, szName = "RespId", siType = 2, lPrec = 10, lBegPos = 253, lEndPos = 261, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 18, szName = "CreationDate", siType = 12, lPrec = 1, lBegPos = 263, lEndPos = 271, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 19, szName = "Contract", siType = 2, lPrec = 10, lBegPos = 273, lEndPos = 281, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 20, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 283, lEndPos = 291, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 21, szName = "VisitLimit", siType = 2, lPrec = 5, lBegPos = 293, lEndPos = 301, lMaxLen = 8 }, new dbCheckShared.stHdrOO4Ocol { siColId = 22, szName = "RegularSch", siType = 2, lPrec = 5, lBegPos = 303, lEndPos = 311, lMaxLen = 8 } };

			var indexList = new List<dbCheckShared.stHdrOO4Oindex>();
			// lKeyLen counts each key column as its lMaxLen plus two. The single eight-byte Family
			// column (siColId 3) therefore gives 10.
			indexList.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PAYPLAN", siIdxId = 1, szName = "PAYPLAN_FAMILY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3 } });
			// The primary index is second in the list. That is why the header below sets
			// siPrimaryIdx to 1 rather than to this entry's siIdxId of 2.
			indexList.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PAYPLAN", siIdxId = 2, szName = "PAYPLAN_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
			indexList.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PAYPLAN", siIdxId = 3, szName = "PAYPLAN_RESPID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 17 } });
			PAYPLAN_idx = indexList;
			// The header is built last because it takes the column and index lists; built any
			// earlier, it would pick up null for both. siNumCol and siNumIdx must match the list
			// counts (22 and 3). lRecSize 313 is the last column's lEndPos of 311 plus two.
			PAYPLAN_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "PAYPLAN", siNumCol = 22, lRecSize = 313, lBufSize = 434, pColumn = PAYPLAN_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = PAYPLAN_idx };

		}
	}
}
