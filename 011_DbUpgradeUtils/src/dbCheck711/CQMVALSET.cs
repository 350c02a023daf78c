/*
 * Builds the CQMVALSET table description in its constructor, with six columns of three types, a
 * one-column primary index on CQM and a table entry referencing both, returned as is by
 * GetTableDefn.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class CQMVALSET
    {
        public List<stHdrOO4Ocol> CQMVALSET_col { get; set; }
        public List<stHdrOO4Oindex> CQMVALSET_idx { get; set; }
        public stHdrOO4Otbl CQMVALSET_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CQMVALSET_tab;
        }

        public CQMVALSET()
        {

            // Both the type 1 and the type 96 columns here take lPrec + 1 positions, so Title's
            // lPrec of 255 gives lMaxLen 256 and the column spans 41 to 297. Version, which is
            // type 2, takes 8, like every type 2 column in these tables.
            CQMVALSET_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "CQM", siType = 96, lPrec = (uint)3, lBegPos = (uint)0, lEndPos = (uint)4, lMaxLen = (uint)4 }, 
new stHdrOO4Ocol {siColId = 2, szName = "NQF", siType = 1, lPrec = (uint)32, lBegPos = (uint)6, lEndPos = (uint)39, lMaxLen = (uint)33 }, 
new stHdrOO4Ocol {siColId = 3, szName = "Title", siType = 1, lPrec = (uint)255, lBegPos = (uint)41, lEndPos = (uint)297, lMaxLen = (uint)256 }, 
new stHdrOO4Ocol {siColId = 4, szName = "NeutralId", siType = 96, lPrec = (uint)36, lBegPos = (uint)299, lEndPos = (uint)336, lMaxLen = (uint)37 }, 
new stHdrOO4Ocol {siColId = 5, szName = "SpecificId", siType = 96, lPrec = (uint)36, lBegPos = (uint)338, lEndPos = (uint)375, lMaxLen = (uint)37 }, 
new stHdrOO4Ocol {siColId = 6, szName = "Version", siType = 2, lPrec = (uint)5, lBegPos = (uint)377, lEndPos = (uint)385, lMaxLen = (uint)8 } 
            };


            // lKeyLen 6 is CQM's slot: its lMaxLen of 4 plus the 2-position gap.
            CQMVALSET_idx = new List<stHdrOO4Oindex>
            {
                 new stHdrOO4Oindex{szTableName = "CQMVALSET", siIdxId = 1, szName = "CQMVALSET_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = (uint)6, siColIdxId = new short[] { 1}}
            };


            // lRecSize 387 is Version's lEndPos of 385 plus 2, and the only index is at position
            // 0.
            CQMVALSET_tab =  new stHdrOO4Otbl{ 
szTableName = "CQMVALSET", 
siNumCol = 6, 
lRecSize = (uint)387, 
lBufSize = (uint)394, 
pColumn = CQMVALSET_col, 
siNumIdx = 1, 
siPrimaryIdx = 0, 
pIndex = CQMVALSET_idx
};

        }
    }
}
