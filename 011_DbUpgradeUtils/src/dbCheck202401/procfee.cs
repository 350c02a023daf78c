/*
 * Describes the PROCFEE table in the same way: six columns laid out with a two-byte gap after
 * each, three indexes whose keys name column ids, and a descriptor returned by GetTableDefn.
 */
namespace DbUpgradeUtils.dbCheck202401 {
	using DbUpgradeUtils.dbCheckShared;
	using System.Collections.Generic;

	public class PROCFEE {
		
		public List<stHdrOO4Ocol> PROCFEE_col { get; set; }
		public List<stHdrOO4Oindex> PROCFEE_idx { get; set; }
		public stHdrOO4Otbl PROCFEE_tab { get; set; }
		
		public stHdrOO4Otbl GetTableDefn() {
			return PROCFEE_tab;
		}
		
		public PROCFEE() {
			PROCFEE_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() {
					siColId = 1, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8
				}, 
				new stHdrOO4Ocol() {
					siColId = 2, szName = "Fee", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7
				}, 
				new stHdrOO4Ocol() {
					siColId = 3, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 19, lEndPos = 27, lMaxLen = 8
				}, 
				new stHdrOO4Ocol() {
					siColId = 4, szName = "ICharge", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8
				}, 
				new stHdrOO4Ocol() {
					siColId = 5, szName = "InProcAmount", siType = 2, lPrec = 0, lBegPos = 39, lEndPos = 47, lMaxLen = 8
				}, 
				new stHdrOO4Ocol() {
					siColId = 6, szName = "FeeDates", siType = 2, lPrec = 10, lBegPos = 49, lEndPos = 57, lMaxLen = 8
				}
			};
			List<stHdrOO4Oindex> temp_idx = new List<stHdrOO4Oindex>();
			// Fee (column 2) has lMaxLen 7, so lKeyLen is 7 + 2 = 9.
			temp_idx.Add(new stHdrOO4Oindex() {
				szTableName = "PROCFEE", siIdxId = 1, szName = "PROCFEE_FEE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] {
						2}});
			// Primary and unique key ordered FeeDates (column 6) then Procedure (column 1), so key
			// order differs from column order; lKeyLen 20 = 10 + 10. Because it is second in the
			// list, siPrimaryIdx is 1.
			temp_idx.Add(new stHdrOO4Oindex() {
				szTableName = "PROCFEE", siIdxId = 2, szName = "PROCFEE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] {
						6, 
						1}});
			// Key is Procedure then Fee, so lKeyLen is 10 + 9 = 19.
			temp_idx.Add(new stHdrOO4Oindex() {
				szTableName = "PROCFEE", siIdxId = 3, szName = "PROCFEE_PROCEDUREFEE", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] {
						1, 
						2}});
			PROCFEE_idx = temp_idx;
			// lRecSize 59 is FeeDates' lEndPos of 57 plus two.
			PROCFEE_tab = new stHdrOO4Otbl() {
				szTableName = "PROCFEE", siNumCol = 6, lRecSize = 59, lBufSize = 82, pColumn = PROCFEE_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = PROCFEE_idx
			};
		}
	}
}
