/*
 * Builds the fixed description of the BREAKT table: six columns, one primary index on the first
 * column, and a table record that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class BREAKT
    {
        public List<stHdrOO4Ocol> BREAKT_col { get; set; }
        public List<stHdrOO4Oindex> BREAKT_idx { get; set; }
        public stHdrOO4Otbl BREAKT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return BREAKT_tab;
        }

        public BREAKT()
        {
            // Description (type code 1) and ProdType (type code 96) take lPrec plus 1 bytes, 31
            // and 2 respectively, so ProdType starts at 41 + 2 = 43 and Minutes at 45 + 2 = 47.
            // The type 2 columns take 8 bytes each regardless of lPrec.
            BREAKT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "BreakT", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
                new stHdrOO4Ocol {siColId = 3, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 43, lEndPos = 45, lMaxLen = 2 },
                new stHdrOO4Ocol {siColId = 4, szName = "Minutes", siType = 2, lPrec = 5, lBegPos = 47, lEndPos = 55, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 5, szName = "BeginMinutes", siType = 2, lPrec = 10, lBegPos = 57, lEndPos = 65, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 6, szName = "EndMinutes", siType = 2, lPrec = 10, lBegPos = 67, lEndPos = 75, lMaxLen = 8 }
            };

            // The key is BreakT alone, so its 8 bytes plus 2 give lKeyLen 10.
            BREAKT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex {szTableName = "BREAKT", siIdxId = 1, szName = "BREAKT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1} }
            };

            // lRecSize 77 is EndMinutes' lEndPos (75) plus 2. siNumCol and siNumIdx match the list
            // counts.
            BREAKT_tab = new stHdrOO4Otbl
            {
                szTableName = "BREAKT",
                siNumCol = 6,
                lRecSize = 77,
                lBufSize = 98,
                pColumn = BREAKT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = BREAKT_idx
            };
        }
    }
}
