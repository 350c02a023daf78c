/*
 * Defines the SERVICE table layout as constant data: two text-like columns and one numeric-style
 * column placed at fixed byte offsets, a single-column primary index, and a header that combines
 * them. The constructor assembles columns, index and header in that order, and GetTableDefn
 * returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class SERVICE
    {
        public List<stHdrOO4Ocol> SERVICE_col { get; set; }
        public List<stHdrOO4Oindex> SERVICE_idx { get; set; }
        public stHdrOO4Otbl SERVICE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SERVICE_tab;
        }

        public SERVICE()
        {
            SERVICE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {
                    // For the siType 96 columns, lMaxLen is lPrec + 1: Code has 6 → 7 at 0..7, and
                    // Description has 30 → 31 at 9..40. IsNEIC then starts at 40 + 2 = 42 and,
                    // like other siType 2 columns, is 8 wide.
                    siColId =           1,
                    szName =             "Code",
                    siType =             96,
                    lPrec =              6,
                    lBegPos =            0,
                    lEndPos =            7,
                    lMaxLen =            7
                },
                new stHdrOO4Ocol {
                    siColId =           2,
                    szName =             "Description",
                    siType =             96,
                    lPrec =              30,
                    lBegPos =            9,
                    lEndPos =            40,
                    lMaxLen =            31
                },
                new stHdrOO4Ocol {
                    siColId =           3,
                    szName =             "IsNEIC",
                    siType =             2,
                    lPrec =              5,
                    lBegPos =            42,
                    lEndPos =            50,
                    lMaxLen =            8
                }
            };
            
            SERVICE_idx = new List<stHdrOO4Oindex>();

            // The key is Code alone, so lKeyLen = 7 + 2 = 9. Resizing Code would change this value
            // as well as every later column position.
            SERVICE_idx.Add(new stHdrOO4Oindex {
                szTableName =        "SERVICE",
                siIdxId =            1,
                szName =             "SERVICE_PRIMARY",
                siPrimary =          1,
                siUnique =           1,
                siFldsInKey =        1,
                lKeyLen =            9,
                siColIdxId =         new short[]{ 1 }
            });

            // lRecSize is IsNEIC's lEndPos plus 2: 50 + 2 = 52. siNumCol and siNumIdx have to stay
            // equal to the counts of the two lists passed in.
            SERVICE_tab = new stHdrOO4Otbl
            {
                szTableName =        "SERVICE",
                siNumCol =           3,
                lRecSize =           52,
                lBufSize =           58,
                pColumn =            SERVICE_col,
                siNumIdx =           1,
                siPrimaryIdx =       0,
                pIndex =             SERVICE_idx
            };
        }
    }
}
