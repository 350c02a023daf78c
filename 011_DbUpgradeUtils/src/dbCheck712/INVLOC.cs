/*
 * Builds the INVLOC table layout in its constructor, with five columns and one primary index, and
 * returns the resulting header from GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class INVLOC
    {
        public List<stHdrOO4Ocol> INVLOC_col { get; set; }
        public List<stHdrOO4Oindex> INVLOC_idx { get; set; }
        public stHdrOO4Otbl INVLOC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return INVLOC_tab;
        }

        public INVLOC()
        {
            // Columns here take lPrec plus one as lMaxLen where lPrec is 30, 20 or 6, so Name is
            // 31, BarCode 21 and InvLoc 7, while the siType 2 Inactive column is 8.
            INVLOC_col = new List<stHdrOO4Ocol>()
{
	new stHdrOO4Ocol() { siColId = 1, szName = "InvLoc", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
	new stHdrOO4Ocol() { siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
	new stHdrOO4Ocol() { siColId = 3, szName = "Name", siType = 1, lPrec = 30, lBegPos = 19, lEndPos = 50, lMaxLen = 31 },
	new stHdrOO4Ocol() { siColId = 4, szName = "BarCode", siType = 1, lPrec = 20, lBegPos = 52, lEndPos = 73, lMaxLen = 21 },
	new stHdrOO4Ocol() { siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 75, lEndPos = 83, lMaxLen = 8 },
};

            INVLOC_idx = new List<stHdrOO4Oindex>()
{
	new stHdrOO4Oindex() { szTableName = "INVLOC", siIdxId = 1, szName = "INVLOC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1,  } },
};

            // lRecSize 85 is Inactive's lEndPos 83 plus two, and siNumCol equals the five column
            // entries.
            INVLOC_tab = new stHdrOO4Otbl() { szTableName = "INVLOC", siNumCol = 5, lRecSize = 85, lBufSize = 98, pColumn = INVLOC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INVLOC_idx };
        }
    }
}
