/*
 * Builds the CRACCESS table description in its constructor, with eight type 2 columns that are
 * each 8 wide, one primary index and a table entry that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class CRACCESS
    {
        public List<stHdrOO4Ocol> CRACCESS_col { get; set; }
        public List<stHdrOO4Oindex> CRACCESS_idx { get; set; }
        public stHdrOO4Otbl CRACCESS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CRACCESS_tab;
        }

        public CRACCESS()
        {

            // Each column is 8 wide plus the 2-position gap, so column n starts at (n - 1) × 10.
            // UserId, column 8, therefore starts at 70 and ends at 78.
            CRACCESS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "CustRpt", siType = 2, lPrec = (uint)10, lBegPos = (uint)0, lEndPos = (uint)8, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 2, szName = "SLevel", siType = 2, lPrec = (uint)10, lBegPos = (uint)10, lEndPos = (uint)18, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 3, szName = "Access", siType = 2, lPrec = (uint)5, lBegPos = (uint)20, lEndPos = (uint)28, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 4, szName = "DisablePrint", siType = 2, lPrec = (uint)5, lBegPos = (uint)30, lEndPos = (uint)38, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 5, szName = "DisableExport", siType = 2, lPrec = (uint)5, lBegPos = (uint)40, lEndPos = (uint)48, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 6, szName = "IsDefault", siType = 2, lPrec = (uint)5, lBegPos = (uint)50, lEndPos = (uint)58, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 7, szName = "DisableAttach", siType = 2, lPrec = (uint)5, lBegPos = (uint)60, lEndPos = (uint)68, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 8, szName = "UserId", siType = 2, lPrec = (uint)10, lBegPos = (uint)70, lEndPos = (uint)78, lMaxLen = (uint)8 } 
            };


            // siColIdxId { 1, 2, 8 } picks CustRpt, SLevel and UserId, so the key columns do not
            // have to be adjacent. lKeyLen is still the three slots, 3 × (8 + 2) = 30. Inserting a
            // column ahead of UserId would renumber UserId, so this array must be updated to
            // match.
            CRACCESS_idx = new List<stHdrOO4Oindex>
            {
                 new stHdrOO4Oindex{szTableName = "CRACCESS", siIdxId = 1, szName = "CRACCESS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = (uint)30, siColIdxId = new short[] { 1, 2, 8}}
            };


            // lRecSize 80 is UserId's lEndPos of 78 plus 2, and siNumCol must stay equal to the
            // eight entries in CRACCESS_col.
            CRACCESS_tab =  new stHdrOO4Otbl{ 
szTableName = "CRACCESS", 
siNumCol = 8, 
lRecSize = (uint)80, 
lBufSize = (uint)122, 
pColumn = CRACCESS_col, 
siNumIdx = 1, 
siPrimaryIdx = 0, 
pIndex = CRACCESS_idx
};

        }
    }
}
