/*
 * Builds a fixed description of a five-column table in its constructor: column layouts with byte
 * offsets, one three-column primary index, and a table record pointing at both lists. GetTableDefn
 * hands that record out.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {
	/// <summary>
	/// HDR OO4O  tbl(v7.1.0)          cols=5   index=1 -2    lRecSize=79  lBufSize=90 Address
	/// </summary>
	public class ADDRESS {
	    public List<stHdrOO4Ocol> ADDRESS_col { get; set; }
        public List<stHdrOO4Oindex> ADDRESS_idx { get; set; }
        public stHdrOO4Otbl ADDRESS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() {
            return ADDRESS_tab;
        }

        public ADDRESS() {
    // Each column starts two bytes after the previous one ends, and lMaxLen equals lEndPos minus
    // lBegPos. For example, Street is 49 - 18 = 31, which for these siType 96 columns is lPrec
    // plus one.
    ADDRESS_col = new List<stHdrOO4Ocol>() {
	new stHdrOO4Ocol() {siColId = 1, szName = "Postal", siType = 96, lPrec = 15, lBegPos =  0, lEndPos =  16, lMaxLen =  16},
	new stHdrOO4Ocol() {siColId = 2, szName = "Street", siType = 96, lPrec = 30, lBegPos = 18, lEndPos =  49, lMaxLen =  31},
	new stHdrOO4Ocol() {siColId = 3, szName = "HouseStart", siType = 96, lPrec =  6, lBegPos = 51, lEndPos =  58, lMaxLen =  7},
	new stHdrOO4Ocol() {siColId = 4, szName = "HouseEnd", siType = 96, lPrec =  6, lBegPos = 60, lEndPos =  67, lMaxLen =  7},
	new stHdrOO4Ocol() {siColId = 5, szName = "Flag", siType = 2, lPrec =  5, lBegPos = 69, lEndPos =  77, lMaxLen =  8}
	};
            ADDRESS_idx = new List<stHdrOO4Oindex>();
	// siColIdxId holds siColId values, here Postal, HouseStart and Flag, so lKeyLen is (16 + 2) +
	// (7 + 2) + (8 + 2) = 37.
	ADDRESS_idx.Add(new stHdrOO4Oindex() {
			szTableName = "ADDRESS",
			siIdxId = 1,
			szName = "ADDRESS_PK",
			siPrimary = 1,
			siUnique = 1,
			siFldsInKey = 3,
			lKeyLen = 37,
			siColIdxId = new short[] {1, 3, 5} });
	// Assigned last because the initializer reads the column and index properties as they are now.
	// lRecSize 79 is Flag's lEndPos 77 plus two.
	ADDRESS_tab = new stHdrOO4Otbl() { szTableName = "ADDRESS", siNumCol = 5, lRecSize = 79, lBufSize = 90, pColumn = this.ADDRESS_col , siNumIdx =  1, siPrimaryIdx =  0, pIndex = this.ADDRESS_idx };
}
    }
}
