/*
 * Defines the three-column LCSTATUS table (Code, Description and Inactive), with one unique
 * primary index on Code, and exposes the assembled header through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class LCSTATUS
    {
        public List<stHdrOO4Ocol> LCSTATUS_col { get; set; }
        public List<stHdrOO4Oindex> LCSTATUS_idx { get; set; }
        public stHdrOO4Otbl LCSTATUS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() => LCSTATUS_tab;

        public LCSTATUS() {
			LCSTATUS_col = new List<stHdrOO4Ocol> { new stHdrOO4Ocol() { siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 }, new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 }, new stHdrOO4Ocol() { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 } };
			LCSTATUS_idx = new List<stHdrOO4Oindex>(); LCSTATUS_idx.Add(new stHdrOO4Oindex() { szTableName = "LCSTATUS", siIdxId = 1, szName = "LCSTATUS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });
			// Offsets chain as 0–7, 9–40 and 42–50, each column starting two bytes after the
			// previous end, so lRecSize is 50 + 2 = 52.
			LCSTATUS_tab = new stHdrOO4Otbl() { szTableName = "LCSTATUS", siNumCol = 3, lRecSize = 52, lBufSize = 58, pColumn = LCSTATUS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = LCSTATUS_idx };
		}
    }
}
