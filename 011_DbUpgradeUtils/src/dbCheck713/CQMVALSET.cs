/*
 * Lays out the CQMVALSET table: six columns, a one-column primary index on CQM, and a table record
 * that refers to both lists. The constructor builds them in that order, and GetTableDefn returns
 * the finished record.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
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
            // Columns with siType 1 or 96 get lMaxLen of lPrec plus one (Title: 255 becomes 256),
            // while Version, with siType 2, gets 8. Positions leave a two-place gap between
            // columns, e.g. CQM ends at 4 and NQF begins at 6.
            CQMVALSET_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "CQM", siType = 96, lPrec = 3, lBegPos = 0, lEndPos = 4, lMaxLen = 4 },
new stHdrOO4Ocol { siColId = 2, szName = "NQF", siType = 1, lPrec = 32, lBegPos = 6, lEndPos = 39, lMaxLen = 33 },
new stHdrOO4Ocol { siColId = 3, szName = "Title", siType = 1, lPrec = 255, lBegPos = 41, lEndPos = 297, lMaxLen = 256 },
new stHdrOO4Ocol { siColId = 4, szName = "NeutralId", siType = 96, lPrec = 36, lBegPos = 299, lEndPos = 336, lMaxLen = 37 },
new stHdrOO4Ocol { siColId = 5, szName = "SpecificId", siType = 96, lPrec = 36, lBegPos = 338, lEndPos = 375, lMaxLen = 37 },
new stHdrOO4Ocol { siColId = 6, szName = "Version", siType = 2, lPrec = 5, lBegPos = 377, lEndPos = 385, lMaxLen = 8 },
            };
            CQMVALSET_idx = new List<stHdrOO4Oindex>
            {
                 new stHdrOO4Oindex { szTableName = "CQMVALSET", siIdxId = 1, szName = "CQMVALSET_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 6, siColIdxId = new short []{1}},

            };
            // lRecSize 387 is Version's lEndPos of 385 plus 2; siNumCol 6 and siNumIdx 1 match the
            // list counts.
            CQMVALSET_tab = new stHdrOO4Otbl
            {
                szTableName = "CQMVALSET",
                siNumCol = 6,
                lRecSize = 387,
                lBufSize = 394,
                pColumn = CQMVALSET_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CQMVALSET_idx
            };
        }
    }
}
