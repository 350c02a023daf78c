/*
 * Holds the fixed layout of a six-column CLASS table. The constructor fills a column list and a
 * one-entry index list, then wraps both in the header that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711{
	public class CLASS{
		public List<stHdrOO4Ocol> CLASS_col{ get; set; }
		public List<stHdrOO4Oindex> CLASS_idx { get; set; }
		public stHdrOO4Otbl CLASS_tab { get; set; }	

		public stHdrOO4Otbl GetTableDefn() {
			return CLASS_tab;
		}

		public CLASS() {

			// Each column begins two positions after the previous lEndPos and ends at lBegPos plus
			// lMaxLen, so Name spans 18 to 82.
			CLASS_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() { siColId = 1, szName = "Class", siType = 96, lPrec = 15, lBegPos = 0, lEndPos = 16, lMaxLen = 16},
				new stHdrOO4Ocol() { siColId = 2, szName = "Name", siType = 96, lPrec = 63, lBegPos = 18, lEndPos = 82, lMaxLen = 64},
				new stHdrOO4Ocol() { siColId = 3, szName = "Rank", siType = 2, lPrec = 10, lBegPos = 84, lEndPos = 92, lMaxLen = 8},
				new stHdrOO4Ocol() { siColId = 4, szName = "Module", siType = 2, lPrec = 5, lBegPos = 94, lEndPos = 102, lMaxLen = 8},
				new stHdrOO4Ocol() { siColId = 5, szName = "BkgColor", siType = 2, lPrec = 10, lBegPos = 104, lEndPos = 112, lMaxLen = 8},
				new stHdrOO4Ocol() { siColId = 6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 114, lEndPos = 122, lMaxLen = 8}};

			CLASS_idx = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex(){szTableName = "CLASS", siIdxId = 1, szName = "CLASS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 18, siColIdxId = new Int16[] { 1}}};
			// Built last because it takes both lists. lRecSize 124 is the final lEndPos 122 plus
			// two, and lKeyLen 18 above is Class's lMaxLen 16 plus two.
			CLASS_tab = new stHdrOO4Otbl() { szTableName = "CLASS", siNumCol = 6, lRecSize = 124, lBufSize = 146, pColumn = CLASS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CLASS_idx };
		}
	}
}
