/*
 * Defines the LABORDER table's layout. The constructor builds 25 column descriptors, a non-unique
 * index on Patient and a primary index on LabOrder. It then builds a table descriptor that refers
 * to both lists, and GetTableDefn returns that descriptor. Unlike LABITEM and LABITEMH, this table
 * has no 4000-wide columns, so its record size is only 251.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
	public class LABORDER
	{
		public List<stHdrOO4Ocol> LABORDER_col { get; set; }
		public List<stHdrOO4Oindex> LABORDER_idx { get; set; }
		public stHdrOO4Otbl LABORDER_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			// Returns the descriptor built in the constructor unless a caller has since replaced
			// LABORDER_tab through its public setter.
			return LABORDER_tab;
		}

		/// <summary>
		/// Each construction creates new lists, so two LABORDER instances describe the same layout
		/// without sharing list objects.
		/// </summary>
		public LABORDER()
		{
			// Each start is the previous lEndPos + 2: CaseNo ends at 21, so Patient starts at 23.
			// LabProcedure (siType 96, lPrec 7) gets lMaxLen 8, which is 7 + 1. TotalCost and
			// TotalCharge have lPrec 0 but still take the usual 8-byte span.
			LABORDER_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol { siColId = 1, szName = "LabOrder", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 2, szName = "CaseNo", siType = 1, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 },
				new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 23, lEndPos = 31, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 4, szName = "LabProcedure", siType = 96, lPrec = 7, lBegPos = 33, lEndPos = 41, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 5, szName = "Discipline", siType = 96, lPrec = 6, lBegPos = 43, lEndPos = 50, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 6, szName = "Date", siType = 12, lPrec = 1, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 7, szName = "RemakeStudent", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 8, szName = "RemakeStaff", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 9, szName = "RemakeLabOrder", siType = 2, lPrec = 10, lBegPos = 82, lEndPos = 90, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 10, szName = "WaiveCharges", siType = 2, lPrec = 5, lBegPos = 92, lEndPos = 100, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 11, szName = "LabOut", siType = 2, lPrec = 5, lBegPos = 102, lEndPos = 110, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 12, szName = "LabCode", siType = 96, lPrec = 6, lBegPos = 112, lEndPos = 119, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 13, szName = "DateOut", siType = 12, lPrec = 1, lBegPos = 121, lEndPos = 129, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 14, szName = "TimeOut", siType = 2, lPrec = 10, lBegPos = 131, lEndPos = 139, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 15, szName = "User", siType = 2, lPrec = 10, lBegPos = 141, lEndPos = 149, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 16, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 151, lEndPos = 159, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 17, szName = "CurrentItem", siType = 2, lPrec = 5, lBegPos = 161, lEndPos = 169, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 18, szName = "Status", siType = 2, lPrec = 5, lBegPos = 171, lEndPos = 179, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 19, szName = "CompletionDate", siType = 12, lPrec = 1, lBegPos = 181, lEndPos = 189, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 20, szName = "TotalCost", siType = 2, lPrec = 0, lBegPos = 191, lEndPos = 199, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 21, szName = "TotalCharge", siType = 2, lPrec = 0, lBegPos = 201, lEndPos = 209, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 22, szName = "IsOrtho", siType = 2, lPrec = 5, lBegPos = 211, lEndPos = 219, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 23, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 221, lEndPos = 229, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 24, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 231, lEndPos = 239, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 25, szName = "IseLab", siType = 2, lPrec = 5, lBegPos = 241, lEndPos = 249, lMaxLen = 8 }
			};
			// siColIdxId 3 refers to the Patient column by siColId. This non-unique index is
			// listed first, which puts the primary index in second place.
			LABORDER_idx = new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex
				{
					szTableName = "LABORDER", siIdxId = 1, szName = "LABORDER_PATIENT", siPrimary = 0, siUnique = 0,
					siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {3}
				},
				new stHdrOO4Oindex
				{
					szTableName = "LABORDER", siIdxId = 2, szName = "LABORDER_PRIMARY", siPrimary = 1, siUnique = 1,
					siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}
				}
			};
			// siPrimaryIdx 1 is LABORDER_PRIMARY's zero-based position in LABORDER_idx, so
			// inserting an index ahead of it means updating this value. lRecSize 251 is IseLab's
			// lEndPos 249 plus 2, and siNumCol 25 and siNumIdx 2 match the list counts.
			LABORDER_tab = new stHdrOO4Otbl
			{
				szTableName = "LABORDER", siNumCol = 25, lRecSize = 251, lBufSize = 378, pColumn = LABORDER_col,
				siNumIdx = 2, siPrimaryIdx = 1, pIndex = LABORDER_idx
			};
		}
	}
}
