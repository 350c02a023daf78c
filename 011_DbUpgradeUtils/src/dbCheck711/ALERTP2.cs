/*
 * Lays out a thirteen-column table with two non-unique indexes and a primary index on Auto, listed
 * third. The constructor builds columns and indexes before the table record that ties them
 * together and reports the primary by list position.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {
	/// <summary>
	/// HDR OO4O  tbl(v7.1.0)          cols=13  index=1 -3    lRecSize=4243 lBufSize=4298 Patient Alerts
	/// </summary>
	public class ALERTP2 {
	    public List<stHdrOO4Ocol> ALERTP2_col { get; set; }
        public List<stHdrOO4Oindex> ALERTP2_idx { get; set; }
        public stHdrOO4Otbl ALERTP2_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() {
            return ALERTP2_tab;
        }

        public ALERTP2() {
    // AddDateTime is siType 12 with lPrec 1 yet still takes lMaxLen 8, like the siType 2 columns.
    // The siType 1 columns Note and Description take lPrec plus one: 4001 and 128.
    ALERTP2_col = new List<stHdrOO4Ocol>() {
	new stHdrOO4Ocol() {siColId = 1, szName = "Auto", siType = 2, lPrec =  10, lBegPos =   0, lEndPos =    8, lMaxLen =   8},
	new stHdrOO4Ocol() {siColId = 2, szName = "PId", siType = 2, lPrec =  10, lBegPos =  10, lEndPos =   18, lMaxLen =   8},
	new stHdrOO4Ocol() {siColId = 3, szName = "AddDateTime", siType = 12, lPrec =   1, lBegPos =  20, lEndPos =   28, lMaxLen =   8},
	new stHdrOO4Ocol() {siColId = 4, szName = "AId", siType = 2, lPrec =  10, lBegPos =  30, lEndPos =   38, lMaxLen =   8},
	new stHdrOO4Ocol() {siColId = 5, szName = "User", siType = 2, lPrec =  10, lBegPos =  40, lEndPos =   48, lMaxLen =   8},
	new stHdrOO4Ocol() {siColId = 6, szName = "Flag", siType = 2, lPrec =  10, lBegPos =  50, lEndPos =   58, lMaxLen =   8},
	new stHdrOO4Ocol() {siColId = 7, szName = "Note", siType = 1, lPrec = 4000, lBegPos =  60, lEndPos = 4061, lMaxLen = 4001},
	new stHdrOO4Ocol() {siColId = 8, szName = "Audit", siType = 2, lPrec =  10, lBegPos = 4063, lEndPos = 4071, lMaxLen =   8},
	new stHdrOO4Ocol() {siColId = 9, szName = "PtAlert", siType = 2, lPrec =  10, lBegPos = 4073, lEndPos = 4081, lMaxLen =   8},
	new stHdrOO4Ocol() {siColId =10, szName = "Patient", siType = 2, lPrec =  10, lBegPos = 4083, lEndPos = 4091, lMaxLen =   8},
	new stHdrOO4Ocol() {siColId =11, szName = "AlertType", siType = 2, lPrec =   5, lBegPos = 4093, lEndPos = 4101, lMaxLen =   8},
	new stHdrOO4Ocol() {siColId =12, szName = "Description", siType = 1, lPrec = 127, lBegPos = 4103, lEndPos = 4231, lMaxLen = 128},
	new stHdrOO4Ocol() {siColId =13, szName = "Status", siType = 2, lPrec =   5, lBegPos = 4233, lEndPos = 4241, lMaxLen =   8}
	};
            ALERTP2_idx = new List<stHdrOO4Oindex>();
	// Key columns are given as PId, Flag, AId rather than in siColId order. With three 8-byte
	// columns, lKeyLen is 3 × (8 + 2) = 30.
	ALERTP2_idx.Add(new stHdrOO4Oindex() {
			szTableName = "ALERTP2",
			siIdxId = 1,
			szName = "ALERTP2_AId",
			siPrimary = 0,
			siUnique = 0,
			siFldsInKey = 3,
			lKeyLen = 30,
			siColIdxId = new short[] {2, 6, 4} });
	// Starts with PId like the previous index but continues with AddDateTime and Flag. It is also
	// 30 bytes and non-unique.
	ALERTP2_idx.Add(new stHdrOO4Oindex() {
			szTableName = "ALERTP2",
			siIdxId = 2,
			szName = "ALERTP2_PId",
			siPrimary = 0,
			siUnique = 0,
			siFldsInKey = 3,
			lKeyLen = 30,
			siColIdxId = new short[] {2, 3, 6} });
	// The only unique index, on Auto alone, so lKeyLen is 8 + 2 = 10.
	ALERTP2_idx.Add(new stHdrOO4Oindex() {
			szTableName = "ALERTP2",
			siIdxId = 3,
			szName = "ALERTP2_PRIMARY",
			siPrimary = 1,
			siUnique = 1,
			siFldsInKey = 1,
			lKeyLen = 10,
			siColIdxId = new short[] {1} });
	// siPrimaryIdx 2 selects the third list entry, ALERTP2_PRIMARY (siIdxId 3). lRecSize 4243 is
	// Status's lEndPos 4241 plus two.
	ALERTP2_tab = new stHdrOO4Otbl() { szTableName = "ALERTP2", siNumCol = 13, lRecSize = 4243, lBufSize = 4298, pColumn = this.ALERTP2_col , siNumIdx =  3, siPrimaryIdx =  2, pIndex = this.ALERTP2_idx };
}
    }
}
