/*
 * Holds a hard-coded definition of the SCRATCHP table. The constructor fills two column entries
 * and one primary index entry, then builds a table entry from both, which GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class SCRATCHP
    {
        public List<stHdrOO4Ocol> SCRATCHP_col { get; set; }
        public List<stHdrOO4Oindex> SCRATCHP_idx { get; set; }
        public stHdrOO4Otbl SCRATCHP_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return SCRATCHP_tab;
        }
        public SCRATCHP()
        {
            // Each column runs lMaxLen bytes from lBegPos to lEndPos, and the next column starts
            // two bytes later: User spans 0 to 8 and TEXT spans 10 to 494.
            SCRATCHP_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "TEXT", siType = 113, lPrec = 1, lBegPos = 10, lEndPos = 494, lMaxLen = 484 }
            };
            SCRATCHP_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                    szTableName = "SCRATCHP",
                    siIdxId = 1,
                    szName = "SCRATCHP_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {1},
                },};
            // The table entry is built last because it takes the two lists above. lRecSize 496 is
            // the last lEndPos, 494, plus 2.
            SCRATCHP_tab = new stHdrOO4Otbl()
            {
                szTableName = "SCRATCHP",
                siNumCol = 2,
                lRecSize = 496,
                lBufSize = 502,
                pColumn = SCRATCHP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = SCRATCHP_idx,
            };
        }
    }
}
