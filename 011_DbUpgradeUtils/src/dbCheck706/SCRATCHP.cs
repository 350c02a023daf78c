/*
 * Holds the SCRATCHP table definition as fixed data: two column descriptors with byte positions
 * inside a record, two index descriptors, and a header that points at both lists. The constructor
 * fills the columns, then the indexes, then the header. GetTableDefn only returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class SCRATCHP
    {
        public List<stHdrOO4Ocol> SCRATCHP_col { get; set; }
        public List<stHdrOO4Oindex> SCRATCHP_idx { get; set; }
        public stHdrOO4Otbl SCRATCHP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SCRATCHP_tab;
        }

        public SCRATCHP()
        {
            SCRATCHP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {
                    // Every column here follows one layout rule: lMaxLen = lEndPos - lBegPos, and
                    // the next column starts two bytes after the previous one ends. User spans
                    // 0..8, so TEXT starts at 8 + 2 = 10 and ends at 10 + 484 = 494.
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
                    szName =             "TEXT",
                    siType =             113,
                    lPrec =              1,
                    lBegPos =            10,
                    lEndPos =            494,
                    lMaxLen =            484
                }
            };

            SCRATCHP_idx = new List<stHdrOO4Oindex>();

            // lKeyLen adds lMaxLen + 2 for each key column. The single key column, User, gives 8 +
            // 2 = 10.
            SCRATCHP_idx.Add(new stHdrOO4Oindex {
                szTableName =        "SCRATCHP",
                siIdxId =            1,
                szName =             "SCRATCHP_PRIMARY",
                siPrimary =          1,
                siUnique =           1,
                siFldsInKey =        1,
                lKeyLen =            10,
                siColIdxId =         new short[]{ 1 }
            });
            // This index lists no key columns, so siFldsInKey and lKeyLen are 0 and siColIdxId is
            // empty, yet siUnique is still 1.
            SCRATCHP_idx.Add(new stHdrOO4Oindex {
                szTableName =        "SCRATCHP",
                siIdxId =            2,
                szName =             "SYS_IL0000035261C00002$$",
                siPrimary =          0,
                siUnique =           1,
                siFldsInKey =        0,
                lKeyLen =            0,
                siColIdxId =         new short[]{ }
            });


            // The header is built last because pColumn and pIndex take the lists made above; if it
            // were built first they would be null. siNumCol and siNumIdx must equal the list
            // counts (2 and 2). lRecSize is the last lEndPos plus 2: 494 + 2 = 496.
            SCRATCHP_tab = new stHdrOO4Otbl
            {
                szTableName =        "SCRATCHP",
                siNumCol =           2,
                lRecSize =           496,
                lBufSize =           502,
                pColumn =            SCRATCHP_col,
                siNumIdx =           2,
                siPrimaryIdx =       0,
                pIndex =             SCRATCHP_idx
            };
        }
    }
}
