/*
 * Defines the fixed three-column layout of the CLEVEL table, which is built once in the
 * constructor and returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711{
	public class CLEVEL{
		public List<stHdrOO4Ocol> CLEVEL_col{ get; set; }
		public List<stHdrOO4Oindex> CLEVEL_idx { get; set; }
		public stHdrOO4Otbl CLEVEL_tab { get; set; }	

		public stHdrOO4Otbl GetTableDefn() {
			return CLEVEL_tab;
		}

		public CLEVEL() {

			// For siType 96 columns lMaxLen is lPrec plus one, so Description with lPrec 30 takes
			// 31 positions, from 9 to 40.
			CLEVEL_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() { siColId = 1, szName = "CompLevel", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
				new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31},
				new stHdrOO4Ocol() { siColId = 3, szName = "MinYear", siType = 2, lPrec = 10, lBegPos = 42, lEndPos = 50, lMaxLen = 8}};

			CLEVEL_idx = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex(){szTableName = "CLEVEL", siIdxId = 1, szName = "CLEVEL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new Int16[] { 1}}};
			// lRecSize 52 is MinYear's lEndPos 50 plus two, and the key length 9 is CompLevel's
			// lMaxLen 7 plus two.
			CLEVEL_tab = new stHdrOO4Otbl() { szTableName = "CLEVEL", siNumCol = 3, lRecSize = 52, lBufSize = 58, pColumn = CLEVEL_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CLEVEL_idx };
		}
	}
}
