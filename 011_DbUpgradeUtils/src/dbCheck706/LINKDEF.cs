/*
 * Defines the LINKDEF table with four columns (a type 2 LinkDef key, Name, an Execute column with
 * lPrec 4000, and Order) plus one unique primary index on LinkDef, all reachable through
 * GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class LINKDEF
    {
        public List<stHdrOO4Ocol> LINKDEF_col { get; set; }
        public List<stHdrOO4Oindex> LINKDEF_idx { get; set; }
        public stHdrOO4Otbl LINKDEF_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() => LINKDEF_tab;

        public LINKDEF() {
			// Execute spans 4001 bytes, from 63 to 4064, so Order begins at 4066 and the record
			// totals 4074 + 2 = 4076.
			LINKDEF_col = new List<stHdrOO4Ocol> { new stHdrOO4Ocol() { siColId = 1, szName = "LinkDef", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 2, szName = "Name", siType = 1, lPrec = 50, lBegPos = 10, lEndPos = 61, lMaxLen = 51 }, new stHdrOO4Ocol() { siColId = 3, szName = "Execute", siType = 1, lPrec = 4000, lBegPos = 63, lEndPos = 4064, lMaxLen = 4001 }, new stHdrOO4Ocol() { siColId = 4, szName = "Order", siType = 2, lPrec = 10, lBegPos = 4066, lEndPos = 4074, lMaxLen = 8 } };
			LINKDEF_idx = new List<stHdrOO4Oindex>(); LINKDEF_idx.Add(new stHdrOO4Oindex() { szTableName = "LINKDEF", siIdxId = 1, szName = "LINKDEF_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
			LINKDEF_tab = new stHdrOO4Otbl() { szTableName = "LINKDEF", siNumCol = 4, lRecSize = 4076, lBufSize = 4082, pColumn = LINKDEF_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = LINKDEF_idx };
		}
    }
}
