/*
 * Builds, when constructed, a fixed in-memory description of the REFASSIGN_OVERRIDE table. It
 * holds three column entries with byte offsets and lengths, one single-column primary index, and a
 * table record that points at both lists, which GetTableDefn hands back.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class REFASSIGN_OVERRIDE
    {

	public List<stHdrOO4Ocol> REFASSIGN_OVERRIDE_col { get; set; }
        public List<stHdrOO4Oindex> REFASSIGN_OVERRIDE_idx { get; set; }
        public stHdrOO4Otbl REFASSIGN_OVERRIDE_tab { get; set; }


 

	public stHdrOO4Otbl GetTableDefn()
	{
		return REFASSIGN_OVERRIDE_tab;
	}

	public REFASSIGN_OVERRIDE()
	{
			REFASSIGN_OVERRIDE_col = new List<stHdrOO4Ocol>() {
              new stHdrOO4Ocol {
           siColId = 1, szName = "ReferralType", siType = 1, lPrec = 255, lBegPos = 0, lEndPos = 256, lMaxLen = 256       },
new stHdrOO4Ocol {
           siColId = 2, szName = "AssignedUser", siType = 2, lPrec = 10, lBegPos = 258, lEndPos = 266, lMaxLen = 8       },
new stHdrOO4Ocol {
           siColId = 3, szName = "AssignedUGroup", siType = 96, lPrec = 6, lBegPos = 268, lEndPos = 275, lMaxLen = 7       }
};

			REFASSIGN_OVERRIDE_idx = new List<stHdrOO4Oindex>();

			// The key is column 1, whose 256-byte slot plus the 2-byte gap gives lKeyLen 258. That
			// is the same offset where column 2 begins.
			REFASSIGN_OVERRIDE_idx.Add(new stHdrOO4Oindex
{szTableName = "REFASSIGN_OVERRIDE", siIdxId = 1, szName = "REFASSIGN_OVERRIDE_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 258, siColIdxId= new short[] {
	1
	}
});


			// Created last because pColumn and pIndex take the two lists built above; lRecSize 277
			// is the last lEndPos (275) plus 2.
			REFASSIGN_OVERRIDE_tab = new stHdrOO4Otbl
{szTableName = "REFASSIGN_OVERRIDE", siNumCol = 3, lRecSize = 277, lBufSize = 286, pColumn = REFASSIGN_OVERRIDE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = REFASSIGN_OVERRIDE_idx };
		}

}
}
