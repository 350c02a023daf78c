/*
 * Describes the NOTEOVR table: eight column entries, a unique primary index on Id, a non-unique
 * four-column index, and a table entry that holds both lists and is returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
// HEADER: Table NOTEOVR
namespace DbUpgradeUtils.dbCheck710 {
	public class NOTEOVR {
		public List<stHdrOO4Ocol> NOTEOVR_col { get; set; }
		public List<stHdrOO4Oindex> NOTEOVR_idx { get; set; }
		/// <summary>
		/// Shares the column and index lists by reference, so the constructor assigns it last.
		/// </summary>
		public stHdrOO4Otbl NOTEOVR_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn() {
			return this.NOTEOVR_tab;
		}
		/// <summary>
		/// The second index keys on siColId 3, 4, 5 and 7 (Type, ParentId, Order and Deleted),
		/// skipping Text. Each is an 8-byte column counted as 8 + 2, so lKeyLen is 4 × 10 = 40 and
		/// siFldsInKey is 4. Text occupies 50 to 4051, which puts Deleted at 4053 and the record
		/// end at 4071 + 2 = 4073.
		/// </summary>
		public NOTEOVR() {
			// Vars and initializations for Table NOTEOVR
			// Columns
			this.NOTEOVR_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 4, szName = "ParentId", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 5, szName = "Order", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 6, szName = "Text", siType = 1, lPrec = 4000, lBegPos = 50, lEndPos = 4051, lMaxLen = 4001 },
				new stHdrOO4Ocol() { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4053, lEndPos = 4061, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4063, lEndPos = 4071, lMaxLen = 8 },
			};
			// Indexes
			this.NOTEOVR_idx = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex() { szTableName = "NOTEOVR", siIdxId = 1, szName = "NOTEOVR_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1, } },
				new stHdrOO4Oindex() { szTableName = "NOTEOVR", siIdxId = 2, szName = "NOTEOVR_TYPEPARENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 4, lKeyLen = 40, siColIdxId = new short[] { 3, 4, 5, 7, } },
			};
			// Tables
			this.NOTEOVR_tab = new stHdrOO4Otbl() { szTableName = "NOTEOVR", siNumCol = 8, lRecSize = 4073, lBufSize = 4106, pColumn = this.NOTEOVR_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = this.NOTEOVR_idx };
		}
	}
}
