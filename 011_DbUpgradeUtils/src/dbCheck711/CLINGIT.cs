/*
 * Defines the CLINGIT table layout: two 8-wide columns and one primary index over both.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711{
	public class CLINGIT{
		public List<stHdrOO4Ocol> CLINGIT_col{ get; set; }
		public List<stHdrOO4Oindex> CLINGIT_idx { get; set; }
		public stHdrOO4Otbl CLINGIT_tab { get; set; }	

		public stHdrOO4Otbl GetTableDefn() {
			return CLINGIT_tab;
		}

		public CLINGIT() {

			CLINGIT_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() { siColId = 1, szName = "ClinGrp", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
				new stHdrOO4Ocol() { siColId = 2, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8}};

			// This is a composite key. siColIdxId lists siColId values in key order, and lKeyLen
			// 20 sums each column's lMaxLen plus two, (8+2)+(8+2).
			CLINGIT_idx = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex(){szTableName = "CLINGIT", siIdxId = 1, szName = "CLINGIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new Int16[] { 1, 2}}};
			// lRecSize 20 is Clinic's lEndPos 18 plus two, and siPrimaryIdx 0 points at the single
			// index.
			CLINGIT_tab = new stHdrOO4Otbl() { szTableName = "CLINGIT", siNumCol = 2, lRecSize = 20, lBufSize = 26, pColumn = CLINGIT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CLINGIT_idx };
		}
	}
}
