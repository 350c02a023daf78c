/*
 * Defines the LINKACC table: three type 2 columns, LinkDef, SLevel and Access, and one unique
 * primary index keyed on the first two together. Both are reachable through the header that
 * GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class LINKACC
    {
        public List<stHdrOO4Ocol> LINKACC_col { get; set; }
        public List<stHdrOO4Oindex> LINKACC_idx { get; set; }
        public stHdrOO4Otbl LINKACC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() => LINKACC_tab;

        public LINKACC() {
			LINKACC_col = new List<stHdrOO4Ocol> { new stHdrOO4Ocol() { siColId = 1, szName = "LinkDef", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 } };
			// The composite key lists siColId 1 then 2, and siFldsInKey 2 matches that array's
			// length. lKeyLen 20 equals the two columns' lPrec of 10 added together.
			LINKACC_idx = new List<stHdrOO4Oindex>(); LINKACC_idx.Add(new stHdrOO4Oindex() { szTableName = "LINKACC", siIdxId = 1, szName = "LINKACC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });
			LINKACC_tab = new stHdrOO4Otbl() { szTableName = "LINKACC", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = LINKACC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = LINKACC_idx };
		}
    }
}
