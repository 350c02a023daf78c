/*
 * Describes the NEEDREQ table as fourteen column entries, two indexes and a table entry holding
 * counts, sizes and references to both lists; GetTableDefn returns that table entry. The
 * constructor fills the lists first because the table entry stores the same list objects, so
 * editing a list in place also changes what the table entry reports.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
// HEADER: Table NEEDREQ
namespace DbUpgradeUtils.dbCheck710 {
	public class NEEDREQ {
		/// <summary>
		/// Column entries in siColId order, 1 to 14; siNumCol in the table entry is set to match
		/// this count.
		/// </summary>
		public List<stHdrOO4Ocol> NEEDREQ_col { get; set; }
		/// <summary>
		/// Index entries name their key columns by siColId in siColIdxId. Each lKeyLen is the key
		/// column's lMaxLen plus two, so the Provider index gets 11 + 2 = 13 and the primary index
		/// on NeedReq gets 8 + 2 = 10.
		/// </summary>
		public List<stHdrOO4Oindex> NEEDREQ_idx { get; set; }
		public stHdrOO4Otbl NEEDREQ_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn() {
			return this.NEEDREQ_tab;
		}
		/// <summary>
		/// Each column ends at lBegPos plus lMaxLen and the next starts two bytes later; Note, for
		/// example, runs from 81 to 182 because its lMaxLen is 101. lRecSize 234 is AuditId's
		/// lEndPos 232 plus two.
		/// </summary>
		public NEEDREQ() {
			// Vars and initializations for Table NEEDREQ
			// Columns
			this.NEEDREQ_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() { siColId = 1, szName = "NeedReq", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 2, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 },
				new stHdrOO4Ocol() { siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 23, lEndPos = 31, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 4, szName = "Time", siType = 2, lPrec = 10, lBegPos = 33, lEndPos = 41, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 5, szName = "Type", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 6, szName = "NeedCode", siType = 96, lPrec = 6, lBegPos = 53, lEndPos = 60, lMaxLen = 7 },
				new stHdrOO4Ocol() { siColId = 7, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 62, lEndPos = 70, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 8, szName = "PatType", siType = 96, lPrec = 6, lBegPos = 72, lEndPos = 79, lMaxLen = 7 },
				new stHdrOO4Ocol() { siColId = 9, szName = "Note", siType = 96, lPrec = 100, lBegPos = 81, lEndPos = 182, lMaxLen = 101 },
				new stHdrOO4Ocol() { siColId = 10, szName = "Assigned", siType = 2, lPrec = 5, lBegPos = 184, lEndPos = 192, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 11, szName = "AssignedDate", siType = 12, lPrec = 1, lBegPos = 194, lEndPos = 202, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 12, szName = "PtProdId", siType = 2, lPrec = 10, lBegPos = 204, lEndPos = 212, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 13, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 214, lEndPos = 222, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 14, szName = "AuditId", siType = 2, lPrec = 10, lBegPos = 224, lEndPos = 232, lMaxLen = 8 },
			};
			// Indexes
			this.NEEDREQ_idx = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex() { szTableName = "NEEDREQ", siIdxId = 1, szName = "NEEDREQ_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1, } },
				new stHdrOO4Oindex() { szTableName = "NEEDREQ", siIdxId = 2, szName = "NEEDREQ_PROVIDER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] { 2, } },
			};
			// Tables
			this.NEEDREQ_tab = new stHdrOO4Otbl() { szTableName = "NEEDREQ", siNumCol = 14, lRecSize = 234, lBufSize = 290, pColumn = this.NEEDREQ_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = this.NEEDREQ_idx };
		}
	}
}
