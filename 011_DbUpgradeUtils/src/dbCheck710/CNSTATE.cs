/*
 * Builds the CNSTATE table description: ten columns, being three of varying length followed by
 * seven 8-byte ones, one primary index on the first column, and a table record that references
 * both lists and is returned by GetTableDefn. Each column's offset depends on all the columns
 * before it, so inserting or resizing a column means recomputing every later lBegPos and lEndPos
 * as well as the record size.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    // --------- Table: CNSTATE ---------
    public class CNSTATE
    {
        public List<stHdrOO4Ocol> CNSTATE_col { get; set; }
        public List<stHdrOO4Oindex> CNSTATE_idx { get; set; }
        public stHdrOO4Otbl CNSTATE_tab { get; set; }
        

        public stHdrOO4Otbl GetTableDefn()
        {
            return CNSTATE_tab;
        }

        public CNSTATE()
        {
            // The first three columns take lPrec + 1 bytes, that is 7, 13 and 31, so Order starts
            // at 55 + 2 = 57 and the seven later columns each start 10 further on.
            CNSTATE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "CNState", siType = 96, lPrec = 6L, lBegPos = 0L, lEndPos = 7L, lMaxLen = 7L },
                new stHdrOO4Ocol { siColId = 2, szName = "ShortDesc", siType = 96, lPrec = 12L, lBegPos = 9L, lEndPos = 22L, lMaxLen = 13L },
                new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 30L, lBegPos = 24L, lEndPos = 55L, lMaxLen = 31L },
                new stHdrOO4Ocol { siColId = 4, szName = "Order", siType = 2, lPrec = 5L, lBegPos = 57L, lEndPos = 65L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 5, szName = "BkgColor", siType = 2, lPrec = 10L, lBegPos = 67L, lEndPos = 75L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 6, szName = "PtColorPersists", siType = 2, lPrec = 5L, lBegPos = 77L, lEndPos = 85L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 7, szName = "SessionBased", siType = 2, lPrec = 5L, lBegPos = 87L, lEndPos = 95L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 8, szName = "Inactive", siType = 2, lPrec = 5L, lBegPos = 97L, lEndPos = 105L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 9, szName = "Priority", siType = 2, lPrec = 5L, lBegPos = 107L, lEndPos = 115L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 10, szName = "IsApprRequest", siType = 2, lPrec = 5L, lBegPos = 117L, lEndPos = 125L, lMaxLen = 8L }
            };

            CNSTATE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen 9 is CNState's 7 bytes plus 2.
                    szTableName = "CNSTATE",
                    siIdxId = 1,
                    szName = "CNSTATE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9L,
                    siColIdxId = new short[] { 1 }
                }
            };

            // siNumCol 10 and siNumIdx 1 match the list counts, lRecSize 127 is IsApprRequest's
            // end 125 plus 2, and siPrimaryIdx 0 is the position of the single index.
            CNSTATE_tab = new stHdrOO4Otbl
            {
                szTableName = "CNSTATE",
                siNumCol = 10,
                lRecSize = 127L,
                lBufSize = 170L,
                pColumn = CNSTATE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CNSTATE_idx
            };
        }
    }
}
