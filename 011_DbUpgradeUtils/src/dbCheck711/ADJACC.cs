/*
 * Describes a five-column table whose primary key spans the first two columns. The constructor
 * fills the column and index lists first, then wraps them in the table record that GetTableDefn
 * returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {
	/// <summary>
	/// HDR OO4O  tbl(v7.1.0)          cols=5   index=1 -2    lRecSize=49  lBufSize=74 ADJACC
	/// </summary>
	public class ADJACC {
	    public List<stHdrOO4Ocol> ADJACC_col { get; set; }
        public List<stHdrOO4Oindex> ADJACC_idx { get; set; }
        public stHdrOO4Otbl ADJACC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() {
            return ADJACC_tab;
        }

        public ADJACC() {
    // Every siType 2 column gets lMaxLen 8 whatever its lPrec, MaxAmount's lPrec of 0 included.
    // Only the siType 96 column Adjust is sized as lPrec plus one.
    ADJACC_col = new List<stHdrOO4Ocol>() {
	new stHdrOO4Ocol() {siColId = 1, szName = "Adjust", siType = 96, lPrec =  6, lBegPos =  0, lEndPos =   7, lMaxLen =   7},
	new stHdrOO4Ocol() {siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos =  9, lEndPos =  17, lMaxLen =  8},
	new stHdrOO4Ocol() {siColId = 3, szName = "Access", siType = 2, lPrec =  5, lBegPos = 19, lEndPos =  27, lMaxLen =  8},
	new stHdrOO4Ocol() {siColId = 4, szName = "MaxAmount", siType = 2, lPrec =  0, lBegPos = 29, lEndPos =  37, lMaxLen =  8},
	new stHdrOO4Ocol() {siColId = 5, szName = "LimitedTo", siType = 2, lPrec =  5, lBegPos = 39, lEndPos =  47, lMaxLen =  8}
	};
            ADJACC_idx = new List<stHdrOO4Oindex>();
	// The key takes Adjust and SLevel, so lKeyLen is (7 + 2) + (8 + 2) = 19 and siFldsInKey
	// matches the two array entries.
	ADJACC_idx.Add(new stHdrOO4Oindex() {
			szTableName = "ADJACC",
			siIdxId = 1,
			szName = "ADJACC_PRIMARY",
			siPrimary = 1,
			siUnique = 1,
			siFldsInKey = 2,
			lKeyLen = 19,
			siColIdxId = new short[] {1, 2} });
	// lRecSize 49 is LimitedTo's lEndPos 47 plus the two-byte gap. siPrimaryIdx 0 is the list
	// position of the only index.
	ADJACC_tab = new stHdrOO4Otbl() { szTableName = "ADJACC", siNumCol = 5, lRecSize = 49, lBufSize = 74, pColumn = this.ADJACC_col , siNumIdx =  1, siPrimaryIdx =  0, pIndex = this.ADJACC_idx };
}
    }
}
