/*
 * Defines the three-column table "BOOKCHR", whose columns are all siType 2, with a unique primary
 * index over BookDetail and Chair and a header referencing both lists that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class BOOKCHR
    {

        public List<stHdrOO4Ocol> BOOKCHR_col { get; set; }
        public List<stHdrOO4Oindex> BOOKCHR_idx { get; set; }
        public stHdrOO4Otbl BOOKCHR_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return BOOKCHR_tab;
        }

        public BOOKCHR()
        {
            // All three columns are 8 bytes wide with 2-byte gaps, so they start at 0, 10 and 20
            // whether their lPrec is 10 or 5.
            BOOKCHR_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId = 1, szName = "BookDetail", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 2, szName = "Chair", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 3, szName = "Order", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
            };

            BOOKCHR_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex {
                    // lKeyLen 20 is two spans of 8+2. Order is not part of the key.
                    szTableName = "BOOKCHR",
                    siIdxId = 1,
                    szName = "BOOKCHR_PRIMARY"  ,
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2   ,
                    lKeyLen = 20      ,
                    siColIdxId = new short[] {1,2}
                }
            };

            // lRecSize 30 is Order's lEndPos, 28, plus 2. siNumCol 3 matches the column list.
            BOOKCHR_tab = new stHdrOO4Otbl
            {
                szTableName = "BOOKCHR",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = BOOKCHR_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = BOOKCHR_idx
            };
        }
    }
}
