/*
 * Describes the NETWORK table through eight column entries, one unique primary index on the
 * Network column and a table entry that carries counts, sizes and references to both lists;
 * GetTableDefn returns that entry.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
// HEADER: Table NETWORK
namespace DbUpgradeUtils.dbCheck710 {
	public class NETWORK {
		public List<stHdrOO4Ocol> NETWORK_col { get; set; }
		public List<stHdrOO4Oindex> NETWORK_idx { get; set; }
		public stHdrOO4Otbl NETWORK_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn() {
			return this.NETWORK_tab;
		}
		/// <summary>
		/// Columns of siType 1 and 96 here have lMaxLen one more than lPrec; for example, Prefix
		/// has lPrec 12 and lMaxLen 13 and spans 52 to 65. Each column starts two bytes after the
		/// previous lEndPos, so Telephone ends at 96 and lRecSize is 98. The 7-byte Network key
		/// gives lKeyLen 9.
		/// </summary>
		public NETWORK() {
			// Vars and initializations for Table NETWORK
			// Columns
			this.NETWORK_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() { siColId = 1, szName = "Network", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
				new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
				new stHdrOO4Ocol() { siColId = 3, szName = "TransmitSW", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 4, szName = "Prefix", siType = 1, lPrec = 12, lBegPos = 52, lEndPos = 65, lMaxLen = 13 },
				new stHdrOO4Ocol() { siColId = 5, szName = "SoftwareId", siType = 96, lPrec = 3, lBegPos = 67, lEndPos = 71, lMaxLen = 4 },
				new stHdrOO4Ocol() { siColId = 6, szName = "OfficeId", siType = 96, lPrec = 4, lBegPos = 73, lEndPos = 78, lMaxLen = 5 },
				new stHdrOO4Ocol() { siColId = 7, szName = "Area", siType = 96, lPrec = 4, lBegPos = 80, lEndPos = 85, lMaxLen = 5 },
				new stHdrOO4Ocol() { siColId = 8, szName = "Telephone", siType = 96, lPrec = 8, lBegPos = 87, lEndPos = 96, lMaxLen = 9 },
			};
			// Indexes
			this.NETWORK_idx = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex() { szTableName = "NETWORK", siIdxId = 1, szName = "NETWORK_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1, } },
			};
			// Tables
			this.NETWORK_tab = new stHdrOO4Otbl() { szTableName = "NETWORK", siNumCol = 8, lRecSize = 98, lBufSize = 110, pColumn = this.NETWORK_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.NETWORK_idx };
		}
	}
}
