/*
 * Describes a nine-column table with three indexes, of which only the second is primary and
 * unique. The constructor lists columns, then indexes in siIdxId order, then the table record
 * whose siPrimaryIdx points at the primary entry.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {
	/// <summary>
	/// HDR OO4O  tbl(v7.1.0)          cols=9   index=1 -3    lRecSize=4203 lBufSize=4234 Alert List
	/// </summary>
	public class ALERTD2 {
	    public List<stHdrOO4Ocol> ALERTD2_col { get; set; }
        public List<stHdrOO4Oindex> ALERTD2_idx { get; set; }
        public stHdrOO4Otbl ALERTD2_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() {
            return ALERTD2_tab;
        }

        public ALERTD2() {
    // Note, siType 1 with lPrec 4000, spans bytes 170 to 4171 with lMaxLen 4001. This pushes
    // Color, IsAllergy and MedAlert past offset 4170 while keeping the two-byte gap rule.
    ALERTD2_col = new List<stHdrOO4Ocol>() {
	new stHdrOO4Ocol() {siColId = 1, szName = "Auto", siType = 2, lPrec =  10, lBegPos =   0, lEndPos =    8, lMaxLen =   8},
	new stHdrOO4Ocol() {siColId = 2, szName = "Type", siType = 2, lPrec =  10, lBegPos =  10, lEndPos =   18, lMaxLen =   8},
	new stHdrOO4Ocol() {siColId = 3, szName = "Code", siType = 96, lPrec =   7, lBegPos =  20, lEndPos =   28, lMaxLen =   8},
	new stHdrOO4Ocol() {siColId = 4, szName = "Description", siType = 96, lPrec = 127, lBegPos =  30, lEndPos =  158, lMaxLen = 128},
	new stHdrOO4Ocol() {siColId = 5, szName = "Inactive", siType = 2, lPrec =   5, lBegPos = 160, lEndPos =  168, lMaxLen =   8},
	new stHdrOO4Ocol() {siColId = 6, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 170, lEndPos = 4171, lMaxLen = 4001},
	new stHdrOO4Ocol() {siColId = 7, szName = "Color", siType = 2, lPrec =  10, lBegPos = 4173, lEndPos = 4181, lMaxLen =   8},
	new stHdrOO4Ocol() {siColId = 8, szName = "IsAllergy", siType = 2, lPrec =   5, lBegPos = 4183, lEndPos = 4191, lMaxLen =   8},
	new stHdrOO4Ocol() {siColId = 9, szName = "MedAlert", siType = 2, lPrec =  10, lBegPos = 4193, lEndPos = 4201, lMaxLen =   8}
	};
            ALERTD2_idx = new List<stHdrOO4Oindex>();
	// A non-unique lookup on Code alone. Code's lMaxLen 8 plus two gives lKeyLen 10.
	ALERTD2_idx.Add(new stHdrOO4Oindex() {
			szTableName = "ALERTD2",
			siIdxId = 1,
			szName = "ALERTD2_Code",
			siPrimary = 0,
			siUnique = 0,
			siFldsInKey = 1,
			lKeyLen = 10,
			siColIdxId = new short[] {3} });
	ALERTD2_idx.Add(new stHdrOO4Oindex() {
			szTableName = "ALERTD2",
			siIdxId = 2,
			szName = "ALERTD2_PRIMARY",
			siPrimary = 1,
			siUnique = 1,
			siFldsInKey = 1,
			lKeyLen = 10,
			siColIdxId = new short[] {1} });
	// Type then Code, each contributing 8 + 2, gives lKeyLen 20. This index is also non-unique.
	ALERTD2_idx.Add(new stHdrOO4Oindex() {
			szTableName = "ALERTD2",
			siIdxId = 3,
			szName = "ALERTD2_Type",
			siPrimary = 0,
			siUnique = 0,
			siFldsInKey = 2,
			lKeyLen = 20,
			siColIdxId = new short[] {2, 3} });
	// siPrimaryIdx 1 is the zero-based list position of ALERTD2_PRIMARY, whose siIdxId is 2.
	// lRecSize 4203 is MedAlert's lEndPos 4201 plus two.
	ALERTD2_tab = new stHdrOO4Otbl() { szTableName = "ALERTD2", siNumCol = 9, lRecSize = 4203, lBufSize = 4234, pColumn = this.ALERTD2_col , siNumIdx =  3, siPrimaryIdx =  1, pIndex = this.ALERTD2_idx };
}
    }
}
