/*
 * Holds the layout of a ten-column table keyed on its first column. The constructor builds the
 * column list, then the single unique index, then the table record that references both lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {
	/// <summary>
	/// HDR OO4O  tbl(v7.1.0)          cols=10  index=1 -2    lRecSize=145 lBufSize=194 Adjust
	/// </summary>
	public class ADJUST {
	    public List<stHdrOO4Ocol> ADJUST_col { get; set; }
        public List<stHdrOO4Oindex> ADJUST_idx { get; set; }
        public stHdrOO4Otbl ADJUST_tab { get; set; }

        /// <summary>
        /// Returns the record built in the constructor. The properties have public setters, so
        /// assigning a new list to ADJUST_col later leaves this record pointing at the old list.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() {
            return ADJUST_tab;
        }

        public ADJUST() {
    // Three siType 96 text columns come first, then seven siType 2 columns of lMaxLen 8 each. Each
    // column starts at the previous lEndPos plus two, for example 75, 85, 95 through 135.
    ADJUST_col = new List<stHdrOO4Ocol>() {
	new stHdrOO4Ocol() {siColId = 1, szName = "Adjust", siType = 96, lPrec =   6, lBegPos =   0, lEndPos =   7, lMaxLen =   7},
	new stHdrOO4Ocol() {siColId = 2, szName = "Description", siType = 96, lPrec =  30, lBegPos =   9, lEndPos =  40, lMaxLen =  31},
	new stHdrOO4Ocol() {siColId = 3, szName = "PrintDescription", siType = 96, lPrec =  30, lBegPos =  42, lEndPos =  73, lMaxLen =  31},
	new stHdrOO4Ocol() {siColId = 4, szName = "Type", siType = 2, lPrec =   5, lBegPos =  75, lEndPos =  83, lMaxLen =   8},
	new stHdrOO4Ocol() {siColId = 5, szName = "TotalPayment", siType = 2, lPrec =   5, lBegPos =  85, lEndPos =  93, lMaxLen =   8},
	new stHdrOO4Ocol() {siColId = 6, szName = "BankDeposit", siType = 2, lPrec =   5, lBegPos =  95, lEndPos = 103, lMaxLen =   8},
	new stHdrOO4Ocol() {siColId = 7, szName = "Reversal", siType = 2, lPrec =   5, lBegPos = 105, lEndPos = 113, lMaxLen =   8},
	new stHdrOO4Ocol() {siColId = 8, szName = "Transfer", siType = 2, lPrec =   5, lBegPos = 115, lEndPos = 123, lMaxLen =   8},
	new stHdrOO4Ocol() {siColId = 9, szName = "ClaimTotal", siType = 2, lPrec =   5, lBegPos = 125, lEndPos = 133, lMaxLen =   8},
	new stHdrOO4Ocol() {siColId =10, szName = "Inactive", siType = 2, lPrec =   5, lBegPos = 135, lEndPos = 143, lMaxLen =   8}
	};
            ADJUST_idx = new List<stHdrOO4Oindex>();
	// A single-column key on Adjust gives lKeyLen 7 + 2 = 9.
	ADJUST_idx.Add(new stHdrOO4Oindex() {
			szTableName = "ADJUST",
			siIdxId = 1,
			szName = "ADJUST_PRIMARY",
			siPrimary = 1,
			siUnique = 1,
			siFldsInKey = 1,
			lKeyLen = 9,
			siColIdxId = new short[] {1} });
	// siNumCol 10 matches the entry count of ADJUST_col, and lRecSize 145 is Inactive's lEndPos
	// 143 plus two.
	ADJUST_tab = new stHdrOO4Otbl() { szTableName = "ADJUST", siNumCol = 10, lRecSize = 145, lBufSize = 194, pColumn = this.ADJUST_col , siNumIdx =  1, siPrimaryIdx = 0, pIndex = this.ADJUST_idx };
}
    }
}
