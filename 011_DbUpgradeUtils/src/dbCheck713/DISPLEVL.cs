/*
 * Defines the DISPLEVL table: three columns, a unique primary index over DispCode and KitType, and
 * the header holding the sizes. The constructor builds these in that order, and GetTableDefn
 * returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class DISPLEVL
    {
        public List<stHdrOO4Ocol> DISPLEVL_col { get; set; }
        public List<stHdrOO4Oindex> DISPLEVL_idx { get; set; }
        public stHdrOO4Otbl DISPLEVL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DISPLEVL_tab;
        }

        public DISPLEVL()
        {
            // DispCode and KitType each have lPrec 6 and so take 7 bytes. MinLevel is an siType 2
            // field at 18 to 26.
            DISPLEVL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1, szName = "DispCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, szName = "KitType", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, szName = "MinLevel", siType = 2, lPrec = 5, lBegPos = 18, lEndPos = 26, lMaxLen = 8
                }
            };

            DISPLEVL_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The key uses columns 1 and 2, giving (7 + 2) + (7 + 2) = 18. MinLevel stays
                    // outside the key, so each DispCode and KitType pair has exactly one row.
                    szTableName = "DISPLEVL", siIdxId = 1, szName = "DISPLEVL_PRIMARY", siPrimary = 1, siUnique = 1,
                    siFldsInKey = 2, lKeyLen = 18, siColIdxId = new short[] { 1, 2 }
                }
            };

            // lRecSize 28 is MinLevel's end at 26 plus two, and siNumCol 3 matches the three
            // column entries.
            DISPLEVL_tab = new stHdrOO4Otbl
            {
                szTableName = "DISPLEVL", siNumCol = 3, lRecSize = 28, lBufSize = 34, pColumn = DISPLEVL_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = DISPLEVL_idx
            };
        }
    }
}
