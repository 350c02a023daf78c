/*
 * Builds the CNSACC table description in its constructor: three columns, a single primary index
 * whose key combines the first two columns, and a header that references both lists. GetTableDefn
 * returns the header as built. Key length and record size are literal values derived from the
 * column offsets.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class CNSACC
    {
        public List<stHdrOO4Ocol> CNSACC_col { get; set; }

        public List<stHdrOO4Oindex> CNSACC_idx { get; set; }

        public stHdrOO4Otbl CNSACC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CNSACC_tab;
        }

        public CNSACC()
        {
            CNSACC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // This CNState column has the same siType, lPrec and width as CNSTATE's first
                    // column; SLevel starts at 7 + 2 = 9.
                    siColId = 1,
                    szName = "CNState",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "SLevel",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 9,
                    lEndPos = 17,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Access",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 19,
                    lEndPos = 27,
                    lMaxLen = 8
                }
            };
            List<stHdrOO4Oindex> list = new List<stHdrOO4Oindex>();
            // Two-column key: (7 + 2) + (8 + 2) = 19, and siFldsInKey 2 matches the array length.
            list.Add(new stHdrOO4Oindex
            {
                szTableName = "CNSACC",
                siIdxId = 1,
                szName = "CNSACC_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId = new short[2] { 1, 2 }
            });
            CNSACC_idx = list;
            // lRecSize is the last lEndPos plus two: 27 + 2 = 29. siPrimaryIdx 0 points at the
            // only index.
            CNSACC_tab = new stHdrOO4Otbl
            {
                szTableName = "CNSACC",
                siNumCol = 3,
                lRecSize = 29,
                lBufSize = 42,
                pColumn = CNSACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CNSACC_idx
            };
        }
    }
}
