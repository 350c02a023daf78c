/*
 * Describes the POLFEES table as plain data: three column records, one unique primary index and a
 * table record that bundles them. The constructor fills the column and index lists first, because
 * the table record stores references to those same list objects. GetTableDefn then returns that
 * record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
public class POLFEES
{
	public List<stHdrOO4Ocol> POLFEES_col { get; set; }
	public List<stHdrOO4Oindex> POLFEES_idx { get; set; }
	public stHdrOO4Otbl POLFEES_tab { get; set; }
	public stHdrOO4Otbl GetTableDefn()
	{
		return POLFEES_tab;
	}
	public POLFEES()
	{
POLFEES_col = new List<stHdrOO4Ocol>() {
  new stHdrOO4Ocol() {
    siColId = 1,
    szName = "PolIns",
    siType = 2,
    lPrec = 10,
    lBegPos = 0,
    lEndPos = 8,
    lMaxLen = 8,
  },
  new stHdrOO4Ocol() {
    siColId = 2,
    szName = "BillDoctor",
    siType = 96,
    lPrec = 10,
    lBegPos = 10,
    lEndPos = 21,
    lMaxLen = 11,
  },
  new stHdrOO4Ocol() {
    siColId = 3,
    szName = "Fee",
    siType = 96,
    lPrec = 6,
    lBegPos = 23,
    lEndPos = 30,
    lMaxLen = 7,
  },
};
POLFEES_idx = new List<stHdrOO4Oindex>() {
  new stHdrOO4Oindex() {
    // siColIdxId lists siColId values 1 and 2 (PolIns, BillDoctor), so siFldsInKey must stay equal
    // to that array's length.
    szTableName = "POLFEES",
    siIdxId = 1,
    szName = "POLFEES_PRIMARY",
    siPrimary = 1,
    siUnique = 1,
    siFldsInKey = 2,
    lKeyLen = 23,
    siColIdxId = new short[] { 1, 2 },
  },
};
// siNumCol and siNumIdx are written by hand as 3 and 1, so they must be changed whenever the lists
// above gain or lose entries.
POLFEES_tab = new stHdrOO4Otbl() {
  szTableName = "POLFEES",
  siNumCol = 3,
  lRecSize = 32,
  lBufSize = 38,
  pColumn = POLFEES_col,
  siNumIdx = 1,
  siPrimaryIdx = 0,
  pIndex = POLFEES_idx,
};
	}
}
}
