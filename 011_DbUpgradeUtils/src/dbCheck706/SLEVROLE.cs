/*
 * Defines the SLEVROLE table as constant data: three siType 2 columns, a unique composite primary
 * index and a non-unique single-column index, plus a header that joins them with the record sizes.
 * The constructor builds columns, indexes, then the header; GetTableDefn returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class SLEVROLE
    {
        public List<stHdrOO4Ocol> SLEVROLE_col { get; set; }
        public List<stHdrOO4Oindex> SLEVROLE_idx { get; set; }
        public stHdrOO4Otbl SLEVROLE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SLEVROLE_tab;
        }

        public SLEVROLE()
        {
            SLEVROLE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {
                    // Every column is siType 2 and 8 wide with two-byte gaps: SLevel at 0..8,
                    // SRole at 10..18, Audit at 20..28.
                    siColId =           1,
                    szName =             "SLevel",
                    siType =             2,
                    lPrec =              10,
                    lBegPos =            0,
                    lEndPos =            8,
                    lMaxLen =            8
                },
                new stHdrOO4Ocol {
                    siColId =           2,
                    szName =             "SRole",
                    siType =             2,
                    lPrec =              10,
                    lBegPos =            10,
                    lEndPos =            18,
                    lMaxLen =            8
                },
                new stHdrOO4Ocol {
                    siColId =           3,
                    szName =             "Audit",
                    siType =             2,
                    lPrec =              10,
                    lBegPos =            20,
                    lEndPos =            28,
                    lMaxLen =            8
                }
            };

            SLEVROLE_idx = new List<stHdrOO4Oindex>();

            // The pair (SLevel, SRole) must be unique, so lKeyLen = (8 + 2) + (8 + 2) = 20.
            SLEVROLE_idx.Add(new stHdrOO4Oindex {
                szTableName =        "SLEVROLE",
                siIdxId =            1,
                szName =             "SLEVROLE_PRIMARY",
                siPrimary =          1,
                siUnique =           1,
                siFldsInKey =        2,
                lKeyLen =            20,
                siColIdxId =         new short[]{ 1, 2 }
            });
            // SRole alone is indexed with siUnique 0, so the same SRole may appear in several
            // rows. lKeyLen is 8 + 2 = 10, and siColIdxId 2 refers to the column whose siColId is
            // 2.
            SLEVROLE_idx.Add(new stHdrOO4Oindex {
                szTableName =        "SLEVROLE",
                siIdxId =            2,
                szName =             "SLEVROLE_SROLEKEY",
                siPrimary =          0,
                siUnique =           0,
                siFldsInKey =        1,
                lKeyLen =            10,
                siColIdxId =         new short[]{ 2 }
            });


            // siNumIdx 2 matches the two indexes added above. lRecSize is 28 + 2 = 30.
            // siPrimaryIdx 0 points at the first list entry, the one with siPrimary = 1.
            SLEVROLE_tab = new stHdrOO4Otbl
            {
                szTableName =        "SLEVROLE",
                siNumCol =           3,
                lRecSize =           30,
                lBufSize =           42,
                pColumn =            SLEVROLE_col,
                siNumIdx =           2,
                siPrimaryIdx =       0,
                pIndex =             SLEVROLE_idx
            };
        }
    }
}
