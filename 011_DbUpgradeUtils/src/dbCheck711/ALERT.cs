/*
 * Defines a four-column table keyed on its first text column. The record is created after both
 * lists exist, so it refers to populated lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {
	/// <summary>
	/// HDR OO4O  tbl(v7.1.0)          cols=4   index=1 -2    lRecSize=62  lBufSize=74 Alert
	/// </summary>
	public class ALERT {
	    public List<stHdrOO4Ocol> ALERT_col { get; set; }
        public List<stHdrOO4Oindex> ALERT_idx { get; set; }
        public stHdrOO4Otbl ALERT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() {
            return ALERT_tab;
        }

        public ALERT() {
    // Alert and Description are siType 96 with lMaxLen of lPrec plus one (7 and 31). Inactive and
    // Color take 8 bytes each, starting two bytes after the prior lEndPos.
    ALERT_col = new List<stHdrOO4Ocol>() {
	new stHdrOO4Ocol() {siColId = 1, szName = "Alert", siType = 96, lPrec =  6, lBegPos =  0, lEndPos =   7, lMaxLen =   7},
	new stHdrOO4Ocol() {siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos =   9, lEndPos =  40, lMaxLen =  31},
	new stHdrOO4Ocol() {siColId = 3, szName = "Inactive", siType = 2, lPrec =  5, lBegPos =  42, lEndPos =  50, lMaxLen =   8},
	new stHdrOO4Ocol() {siColId = 4, szName = "Color", siType = 2, lPrec = 10, lBegPos =  52, lEndPos =  60, lMaxLen =   8}
	};
            ALERT_idx = new List<stHdrOO4Oindex>();
	// lKeyLen 9 is Alert's lMaxLen 7 plus two.
	ALERT_idx.Add(new stHdrOO4Oindex() {
			szTableName = "ALERT",
			siIdxId = 1,
			szName = "ALERT_PRIMARY",
			siPrimary = 1,
			siUnique = 1,
			siFldsInKey = 1,
			lKeyLen = 9,
			siColIdxId = new short[] {1} });
	// lRecSize 62 is Color's lEndPos 60 plus two.
	ALERT_tab = new stHdrOO4Otbl() { szTableName = "ALERT", siNumCol = 4, lRecSize = 62, lBufSize = 74, pColumn = this.ALERT_col , siNumIdx =  1, siPrimaryIdx =  0, pIndex = this.ALERT_idx };
}
    }
}
