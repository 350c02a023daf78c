/*
 * Builds, in the constructor, a fixed description of the NEEDLINK table: five column entries, one
 * unique primary index on the first column, and a table entry that points at both lists.
 * GetTableDefn returns that table entry, so the lists are reachable through its pColumn and pIndex
 * as well as through the two properties.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
// HEADER: Table NEEDLINK
namespace DbUpgradeUtils.dbCheck710 {
	public class NEEDLINK {
		public List<stHdrOO4Ocol> NEEDLINK_col { get; set; }
		public List<stHdrOO4Oindex> NEEDLINK_idx { get; set; }
		public stHdrOO4Otbl NEEDLINK_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn() {
			return this.NEEDLINK_tab;
		}
		/// <summary>
		/// Columns are laid out end to end: each lEndPos is lBegPos plus lMaxLen, and the next
		/// column starts two bytes later. For example, NeedLink spans 0 to 8 and NeedCode starts at
		/// 10. The last end, 47, plus two gives lRecSize 49, and the 8-byte key gives lKeyLen 10.
		/// </summary>
		public NEEDLINK() {
			// Vars and initializations for Table NEEDLINK
			// Columns
			this.NEEDLINK_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() { siColId = 1, szName = "NeedLink", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 2, szName = "NeedCode", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 },
				new stHdrOO4Ocol() { siColId = 3, szName = "From", siType = 96, lPrec = 7, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 4, szName = "To", siType = 96, lPrec = 7, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 5, szName = "MinCount", siType = 2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
			};
			// Indexes
			this.NEEDLINK_idx = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex() { szTableName = "NEEDLINK", siIdxId = 1, szName = "NEEDLINK_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1, } },
			};
			// Tables
			this.NEEDLINK_tab = new stHdrOO4Otbl() { szTableName = "NEEDLINK", siNumCol = 5, lRecSize = 49, lBufSize = 58, pColumn = this.NEEDLINK_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.NEEDLINK_idx };
		}
	}
}
