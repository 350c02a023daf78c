/*
 * Describes the SELECTED table as constant data: three fixed-width columns, one composite primary
 * index, and a header that carries both lists together with record and buffer sizes. The
 * constructor builds the pieces in that order so the header can take the finished lists, and
 * GetTableDefn returns the header unchanged.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class SELECTED
    {
        public List<stHdrOO4Ocol> SELECTED_col { get; set; }
        public List<stHdrOO4Oindex> SELECTED_idx { get; set; }
        public stHdrOO4Otbl SELECTED_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SELECTED_tab;
        }

        public SELECTED()
        {
            SELECTED_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {
                    // All three columns share siType 2 and have lMaxLen 8 whatever their lPrec (10
                    // or 5). They sit at 0..8, 10..18 and 20..28, each starting two bytes past the
                    // previous end.
                    siColId =           1,
                    szName =             "User",
                    siType =             2,
                    lPrec =              10,
                    lBegPos =            0,
                    lEndPos =            8,
                    lMaxLen =            8
                },
                new stHdrOO4Ocol {
                    siColId =           2,
                    szName =             "Patient",
                    siType =             2,
                    lPrec =              10,
                    lBegPos =            10,
                    lEndPos =            18,
                    lMaxLen =            8
                },
                new stHdrOO4Ocol {
                    siColId =           3,
                    szName =             "Held",
                    siType =             2,
                    lPrec =              5,
                    lBegPos =            20,
                    lEndPos =            28,
                    lMaxLen =            8
                }
            };

            SELECTED_idx = new List<stHdrOO4Oindex>();

            // The key covers User and Patient, so siFldsInKey equals the length of siColIdxId.
            // lKeyLen sums lMaxLen + 2 per key column: (8 + 2) + (8 + 2) = 20.
            SELECTED_idx.Add(new stHdrOO4Oindex {
                szTableName =        "SELECTED",
                siIdxId =            1,
                szName =             "SELECTED_PRIMARY",
                siPrimary =          1,
                siUnique =           1,
                siFldsInKey =        2,
                lKeyLen =            20,
                siColIdxId =         new short[]{ 1, 2 }
            });

            // lRecSize is the last lEndPos plus 2 (28 + 2 = 30). siPrimaryIdx is 0, the list
            // position of the one index with siPrimary = 1.
            SELECTED_tab = new stHdrOO4Otbl
            {
                szTableName =        "SELECTED",
                siNumCol =           3,
                lRecSize =           30,
                lBufSize =           42,
                pColumn =            SELECTED_col,
                siNumIdx =           1,
                siPrimaryIdx =       0,
                pIndex =             SELECTED_idx
            };
        }
    }
}
