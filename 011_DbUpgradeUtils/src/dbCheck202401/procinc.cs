/*
 * Describes the two-column PROCINC table, which pairs Procedure with IncompProcedure (both 8
 * wide), along with its single index; GetTableDefn returns the descriptor.
 */
namespace DbUpgradeUtils.dbCheck202401 {
	using DbUpgradeUtils.dbCheckShared;
	using System.Collections.Generic;

	public class PROCINC {
		
		public List<stHdrOO4Ocol> PROCINC_col { get; set; }
		public List<stHdrOO4Oindex> PROCINC_idx { get; set; }
		public stHdrOO4Otbl PROCINC_tab { get; set; }
		
		public stHdrOO4Otbl GetTableDefn() {
			return PROCINC_tab;
		}
		
		public PROCINC() {
			PROCINC_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() {
					siColId = 1, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8
				}, 
				new stHdrOO4Ocol() {
					siColId = 2, szName = "IncompProcedure", siType = 96, lPrec = 7, lBegPos = 10, lEndPos = 18, lMaxLen = 8
				}
			};
			List<stHdrOO4Oindex> temp_idx = new List<stHdrOO4Oindex>();
			// The one index covers both columns, so each Procedure and IncompProcedure pair forms
			// the key; lKeyLen 20 = 10 + 10.
			temp_idx.Add(new stHdrOO4Oindex() {
				szTableName = "PROCINC", siIdxId = 1, szName = "PROCINC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] {
						1, 
						2}});
			PROCINC_idx = temp_idx;
			// lRecSize 20 is the last lEndPos of 18 plus two, and siPrimaryIdx 0 points at the
			// only index.
			PROCINC_tab = new stHdrOO4Otbl() {
				szTableName = "PROCINC", siNumCol = 2, lRecSize = 20, lBufSize = 22, pColumn = PROCINC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PROCINC_idx
			};
		}
	}
}
