/*
 * Builds an in-memory description of the LANGCD table. It has six columns: three short and medium
 * text columns followed by three narrow numeric ones. The constructor lays out the columns, then a
 * single primary index on the first column, then the table entry holding both lists with counts
 * and sizes. GetTableDefn returns that entry.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class LANGCD
    {
        public List<stHdrOO4Ocol> LANGCD_col { get; set; }
        public List<stHdrOO4Oindex> LANGCD_idx { get; set; }
        public stHdrOO4Otbl LANGCD_tab { get; set; }

        /// <summary>
        /// Returns the stored LANGCD_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return LANGCD_tab;
        }
        public LANGCD()
        {
            LANGCD_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // LangCd has lPrec 6 and lMaxLen 7, one more than lPrec, and takes bytes 0 to
                    // 7.
                    siColId =         1,
                    szName =         "LangCd",
                    siType =       96,
                    lPrec =        6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId =         2,
                    szName =         "Description",
                    siType =       1,
                    lPrec =        30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol()
                {
                    siColId =         3,
                    szName =         "ISOCode",
                    siType =       96,
                    lPrec =        3,
                    lBegPos = 42,
                    lEndPos = 46,
                    lMaxLen = 4
                },
                new stHdrOO4Ocol()
                {
                    siColId =         4,
                    szName =         "IsDeclined",
                    siType =       2,
                    lPrec =        5,
                    lBegPos = 48,
                    lEndPos = 56,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId =         5,
                    szName =         "Default",
                    siType =       2,
                    lPrec =        5,
                    lBegPos = 58,
                    lEndPos = 66,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId =         6,
                    szName =         "Inactive",
                    siType =       2,
                    lPrec =        5,
                    lBegPos = 68,
                    lEndPos = 76,
                    lMaxLen = 8
                }
            };
            // A single index, so siPrimaryIdx below is 0.
            LANGCD_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is LangCd's lMaxLen 7 plus two. This shows the key length follows the
            // column's width rather than a fixed 10.
            LANGCD_idx.Add(new stHdrOO4Oindex()
            {
                szTableName =        "LANGCD",
                siIdxId =        1,
                szName =        "LANGCD_PRIMARY",
                siPrimary =        1,
                siUnique =        1,
                siFldsInKey =        1,
                lKeyLen =        9,
                siColIdxId = new short[] { 1 }
            });
            // lRecSize 78 is Inactive's lEndPos 76 plus two. siNumCol 6 must equal the column
            // list's length.
            LANGCD_tab = new stHdrOO4Otbl()
            {
                szTableName =        "LANGCD",
                siNumCol =        6,
                lRecSize =        78,
                lBufSize =        98,
                pColumn = LANGCD_col,
                siNumIdx =        1,
                siPrimaryIdx =        0,
                pIndex = LANGCD_idx
            };
        }
    }
}
