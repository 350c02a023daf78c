/*
 * Builds the fixed description of the BOOKPROV table, with three columns and one index, in the
 * same shape as the other table classes: lists first, then the table record that GetTableDefn
 * returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class BOOKPROV
    {
        public List<stHdrOO4Ocol> BOOKPROV_col { get; set; }
        public List<stHdrOO4Oindex> BOOKPROV_idx { get; set; }
        public stHdrOO4Otbl BOOKPROV_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return BOOKPROV_tab;
        }

        public BOOKPROV()
        {
            // Provider has type code 96 and takes one byte more than its lPrec (11 bytes), so
            // Order starts at 21 + 2 = 23.
            BOOKPROV_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "BookDetail", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 2, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 },
                new stHdrOO4Ocol {siColId = 3, szName = "Order", siType = 2, lPrec = 5, lBegPos = 23, lEndPos = 31, lMaxLen = 8 }
            };

            // The primary key spans BookDetail and Provider, so lKeyLen is (8 + 2) + (11 + 2) =
            // 23.
            BOOKPROV_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex {szTableName = "BOOKPROV", siIdxId = 1, szName = "BOOKPROV_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 23, siColIdxId = new short[]{1,2} }
            };

            // lRecSize 33 is Order's lEndPos (31) plus 2. The only index sits at position 0, hence
            // siPrimaryIdx = 0.
            BOOKPROV_tab = new stHdrOO4Otbl
            {
                szTableName = "BOOKPROV",
                siNumCol = 3,
                lRecSize = 33,
                lBufSize = 42,
                pColumn = BOOKPROV_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = BOOKPROV_idx
            };
        }
    }
}
