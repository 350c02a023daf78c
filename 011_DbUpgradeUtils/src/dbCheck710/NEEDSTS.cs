/*
 * Describes the NEEDSTS table in its constructor: six column entries, a unique primary index on
 * the Code column and a table entry referencing both lists, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
// HEADER: Table NEEDSTS
namespace DbUpgradeUtils.dbCheck710 {
	public class NEEDSTS {
		public List<stHdrOO4Ocol> NEEDSTS_col { get; set; }
		public List<stHdrOO4Oindex> NEEDSTS_idx { get; set; }
		public stHdrOO4Otbl NEEDSTS_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn() {
			return this.NEEDSTS_tab;
		}
		/// <summary>
		/// Code has lMaxLen 7, so it spans 0 to 7 and the primary key length is 7 + 2 = 9.
		/// Description then takes 31 bytes, from 9 to 40, and the four following columns take 8
		/// bytes each with a two-byte gap before each one. The last column ends at 80, so lRecSize
		/// is 82.
		/// </summary>
		public NEEDSTS() {
			// Vars and initializations for Table NEEDSTS
			// Columns
			this.NEEDSTS_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() { siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
				new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
				new stHdrOO4Ocol() { siColId = 3, szName = "IsDefault", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 4, szName = "Show", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 5, szName = "Resolved", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8 },
			};
			// Indexes
			this.NEEDSTS_idx = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex() { szTableName = "NEEDSTS", siIdxId = 1, szName = "NEEDSTS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1, } },
			};
			// Tables
			this.NEEDSTS_tab = new stHdrOO4Otbl() { szTableName = "NEEDSTS", siNumCol = 6, lRecSize = 82, lBufSize = 106, pColumn = this.NEEDSTS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.NEEDSTS_idx };
		}
	}
}
