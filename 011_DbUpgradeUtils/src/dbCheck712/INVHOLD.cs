/*
 * Holds the INVHOLD table layout as data, built in the constructor and returned by GetTableDefn;
 * its widths and offsets match INVADJ's, with different column names.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class INVHOLD
    {
        public List<stHdrOO4Ocol> INVHOLD_col { get; set; }
        public List<stHdrOO4Oindex> INVHOLD_idx { get; set; }
        public stHdrOO4Otbl INVHOLD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return INVHOLD_tab;
        }

        public INVHOLD()
        {
            INVHOLD_col = new List<stHdrOO4Ocol>()
{
	new stHdrOO4Ocol() { siColId = 1, szName = "InvHold", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
	new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
	new stHdrOO4Ocol() { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
	new stHdrOO4Ocol() { siColId = 4, szName = "IsInDispute", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
};

            // lKeyLen 9 is the key column's lMaxLen of 7 plus two, and siColIdxId lists key
            // columns by their one-based siColId.
            INVHOLD_idx = new List<stHdrOO4Oindex>()
{
	new stHdrOO4Oindex() { szTableName = "INVHOLD", siIdxId = 1, szName = "INVHOLD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1,  } },
};

            // The header keeps the list instances assigned here, so setting INVHOLD_col or
            // INVHOLD_idx to a new list later does not change pColumn or pIndex.
            INVHOLD_tab = new stHdrOO4Otbl() { szTableName = "INVHOLD", siNumCol = 4, lRecSize = 62, lBufSize = 74, pColumn = INVHOLD_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INVHOLD_idx };
        }
    }
}
