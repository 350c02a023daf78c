/*
 * Describes the COVSITE table with three columns, one two-column index and a table entry linking
 * them, all built once in the constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class COVSITE
    {
        public List<stHdrOO4Ocol> COVSITE_col { get; set; }
        public List<stHdrOO4Oindex> COVSITE_idx { get; set; }
        public stHdrOO4Otbl COVSITE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return COVSITE_tab;
        }

        public COVSITE()
        {

            COVSITE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "CoverIt", siType = 2, lPrec = (uint)10, lBegPos = (uint)0, lEndPos = (uint)8, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 2, szName = "Site", siType = 1, lPrec = (uint)3, lBegPos = (uint)10, lEndPos = (uint)14, lMaxLen = (uint)4 }, 
new stHdrOO4Ocol {siColId = 3, szName = "Audit", siType = 2, lPrec = (uint)10, lBegPos = (uint)16, lEndPos = (uint)24, lMaxLen = (uint)8 } 
            };


            // The key is CoverIt plus Site, which are siColId 1 and 2. lKeyLen 16 is the sum of
            // their slots, (8 + 2) + (4 + 2), so Site, with lMaxLen 4, adds only 6.
            COVSITE_idx = new List<stHdrOO4Oindex>
            {
                 new stHdrOO4Oindex{szTableName = "COVSITE", siIdxId = 1, szName = "CONVSITE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = (uint)16, siColIdxId = new short[] { 1, 2}}
            };


            // lRecSize 26 is Audit's lEndPos of 24 plus the 2-position gap.
            COVSITE_tab =  new stHdrOO4Otbl{ 
szTableName = "COVSITE", 
siNumCol = 3, 
lRecSize = (uint)26, 
lBufSize = (uint)34, 
pColumn = COVSITE_col, 
siNumIdx = 1, 
siPrimaryIdx = 0, 
pIndex = COVSITE_idx
};

        }
    }
}
