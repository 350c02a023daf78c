/*
 * Lays out the DISCGRIT table: six columns with fixed byte ranges, a primary index that combines
 * DiscGrp and Item, and a header that carries the sizes and both lists. Everything is set up in
 * the constructor, and GetTableDefn returns the resulting header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class DISCGRIT
    {
        public List<stHdrOO4Ocol> DISCGRIT_col { get; set; }
        public List<stHdrOO4Oindex> DISCGRIT_idx { get; set; }
        public stHdrOO4Otbl DISCGRIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DISCGRIT_tab;
        }

        public DISCGRIT()
        {
            // Columns with siType 96 or 1 get an lMaxLen one more than lPrec (Description: 30
            // becomes 31). Each siType 2 column here has lMaxLen 8, whether its lPrec is 5 or 10.
            DISCGRIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1, szName = "DiscGrp", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, szName = "Item", siType = 2, lPrec = 10, lBegPos = 9, lEndPos = 17, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, szName = "Description", siType = 1, lPrec = 30, lBegPos = 19, lEndPos = 50,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, szName = "FromProcedure", siType = 96, lPrec = 7, lBegPos = 52, lEndPos = 60,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5, szName = "ToProcedure", siType = 96, lPrec = 7, lBegPos = 62, lEndPos = 70,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6, szName = "Percent", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8
                }
            };

            DISCGRIT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The key joins DiscGrp and Item in that order, and each part adds its lMaxLen
                    // plus two: (7 + 2) + (8 + 2) = 19. siFldsInKey 2 matches the length of
                    // siColIdxId.
                    szTableName = "DISCGRIT", siIdxId = 1, szName = "DISCGRIT_PRIMARY", siPrimary = 1, siUnique = 1,
                    siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1, 2 }
                }
            };

            // lRecSize 82 is Percent's end at 80 plus two. lBufSize 98 is given as a literal and
            // is not derived from the columns in this code.
            DISCGRIT_tab = new stHdrOO4Otbl
            {
                szTableName = "DISCGRIT", siNumCol = 6, lRecSize = 82, lBufSize = 98, pColumn = DISCGRIT_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = DISCGRIT_idx
            };
        }
    }
}
