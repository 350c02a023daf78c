/*
 * Builds a three-column table definition with one two-column index flagged primary and unique, and
 * returns the table record through GetTableDefn. The constructor sets the columns, the index and
 * the table record in that order.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    using DbUpgradeUtils.dbCheckShared;

    public class ATACCESS
    {
        public List<stHdrOO4Ocol> ATACCESS_col { get; set; }    
        public List<stHdrOO4Oindex> ATACCESS_idx { get; set; }
        public stHdrOO4Otbl ATACCESS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return ATACCESS_tab;
        }
        public ATACCESS()
        {
            ATACCESS_col = new List<stHdrOO4Ocol>()
            {	// siColId, szName,     siType,     lPrec,  lBegPos, lEndPos, lMaxLen
                new stHdrOO4Ocol() {siColId =     1, szName = "AtTab",        siType =      2,    lPrec =     10,   lBegPos =         0,   lEndPos =       8, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =     2, szName = "SLevel",        siType =      2,    lPrec =     10,   lBegPos =        10,  lEndPos =     18, lMaxLen =      8},
                new stHdrOO4Ocol() {siColId =     3, szName = "Access",        siType =      2,    lPrec =      5,   lBegPos =        20,  lEndPos =     28, lMaxLen =      8}
            };
            // lKeyLen 20 covers the two key columns' slots, (8 + 2) + (8 + 2). This is the only
            // index in these tables with siPrimary 1.
            ATACCESS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex() {szTableName = "ATACCESS", siIdxId =  1, szName = "ATACCESS_PRIMARY", siPrimary =  1, siUnique =  1, siFldsInKey =   2, lKeyLen =   20, siColIdxId = new short[]{00001, 00002}}
            };
            // lRecSize 30 is Access's lEndPos of 28 plus the two-position gap.
            ATACCESS_tab = new stHdrOO4Otbl() { szTableName = "ATACCESS", siNumCol = 3, lRecSize = 30, lBufSize = 42 , pColumn = ATACCESS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ATACCESS_idx};
        }
    }
}
