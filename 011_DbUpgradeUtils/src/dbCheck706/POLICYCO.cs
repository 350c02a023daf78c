/*
 * Builds a fixed definition of the POLICYCO table from column, index and table records and returns
 * it on request. Its layout follows the same pattern as POLFEES, with a three-column record and a
 * primary key on GovPolicy alone.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
public class POLICYCO
{
	public List<stHdrOO4Ocol> POLICYCO_col { get; set; }
	public List<stHdrOO4Oindex> POLICYCO_idx { get; set; }
	public stHdrOO4Otbl POLICYCO_tab { get; set; }
	/// <summary>
	/// Returns the object built in the constructor, not a copy. If POLICYCO_col or POLICYCO_idx is
	/// later set to a new list, pColumn and pIndex here still refer to the old lists.
	/// </summary>
	public stHdrOO4Otbl GetTableDefn()
	{
		return POLICYCO_tab;
	}
	public POLICYCO()
	{
POLICYCO_col = new List<stHdrOO4Ocol>() {
  new stHdrOO4Ocol() {
    siColId = 1,
    szName = "GovPolicy",
    siType = 96,
    lPrec = 6,
    lBegPos = 0,
    lEndPos = 7,
    lMaxLen = 7,
  },
  new stHdrOO4Ocol() {
    siColId = 2,
    szName = "Type",
    siType = 2,
    lPrec = 5,
    lBegPos = 9,
    lEndPos = 17,
    lMaxLen = 8,
  },
  new stHdrOO4Ocol() {
    siColId = 3,
    szName = "Description",
    siType = 96,
    lPrec = 30,
    lBegPos = 19,
    lEndPos = 50,
    lMaxLen = 31,
  },
};
POLICYCO_idx = new List<stHdrOO4Oindex>() {
  new stHdrOO4Oindex() {
    // This is a single-field key, so siFldsInKey is 1 and siColIdxId holds only column 1.
    szTableName = "POLICYCO",
    siIdxId = 1,
    szName = "POLICYCO_PRIMARY",
    siPrimary = 1,
    siUnique = 1,
    siFldsInKey = 1,
    lKeyLen = 9,
    siColIdxId = new short[] { 1 },
  },
};
// siPrimaryIdx is 0, while the only index's siIdxId is 1.
POLICYCO_tab = new stHdrOO4Otbl() {
  szTableName = "POLICYCO",
  siNumCol = 3,
  lRecSize = 52,
  lBufSize = 62,
  pColumn = POLICYCO_col,
  siNumIdx = 1,
  siPrimaryIdx = 0,
  pIndex = POLICYCO_idx,
};
	}
}
}
