/*
 * Describes the NOTECODE table: three column entries, one unique primary index built from two
 * columns, and a table entry pointing at both lists, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
// HEADER: Table NOTECODE
namespace DbUpgradeUtils.dbCheck710 {
	public class NOTECODE {
		public List<stHdrOO4Ocol> NOTECODE_col { get; set; }
		public List<stHdrOO4Oindex> NOTECODE_idx { get; set; }
		public stHdrOO4Otbl NOTECODE_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn() {
			return this.NOTECODE_tab;
		}
		/// <summary>
		/// The primary key combines NoteCode (siColId 1, lMaxLen 7) and Type (siColId 3, lMaxLen
		/// 8). Each part counts as its lMaxLen plus two, so lKeyLen is 9 + 10 = 19. Text's 4001
		/// bytes push lRecSize to 4022.
		/// </summary>
		public NOTECODE() {
			// Vars and initializations for Table NOTECODE
			// Columns
			this.NOTECODE_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() { siColId = 1, szName = "NoteCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
				new stHdrOO4Ocol() { siColId = 2, szName = "Text", siType = 1, lPrec = 4000, lBegPos = 9, lEndPos = 4010, lMaxLen = 4001 },
				new stHdrOO4Ocol() { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 4012, lEndPos = 4020, lMaxLen = 8 },
			};
			// Indexes
			this.NOTECODE_idx = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex() { szTableName = "NOTECODE", siIdxId = 1, szName = "NOTECODE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1, 3, } },
			};
			// Tables
			this.NOTECODE_tab = new stHdrOO4Otbl() { szTableName = "NOTECODE", siNumCol = 3, lRecSize = 4022, lBufSize = 4026, pColumn = this.NOTECODE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.NOTECODE_idx };
		}
	}
}
