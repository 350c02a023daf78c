/*
 * Describes the SLEVROLH table as constant data: four siType 2 columns, a primary index on the
 * first column, and two non-unique single-column indexes, all combined into a header with record
 * sizes. The constructor builds the lists before the header, which takes them by reference.
 * GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class SLEVROLH
    {
        public List<stHdrOO4Ocol> SLEVROLH_col { get; set; }
        public List<stHdrOO4Oindex> SLEVROLH_idx { get; set; }
        public stHdrOO4Otbl SLEVROLH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SLEVROLH_tab;
        }

        public SLEVROLH()
        {
            SLEVROLH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {
                    // The four columns are 8 wide and start at 0, 10, 20 and 30. Compared with
                    // SLEVROLE, the shared SLevel, SRole and Audit columns sit 10 bytes later
                    // because SLevRolH comes first.
                    siColId =           1,
                    szName =             "SLevRolH",
                    siType =             2,
                    lPrec =              10,
                    lBegPos =            0,
                    lEndPos =            8,
                    lMaxLen =            8
                },
                new stHdrOO4Ocol {
                    siColId =           2,
                    szName =             "SLevel",
                    siType =             2,
                    lPrec =              10,
                    lBegPos =            10,
                    lEndPos =            18,
                    lMaxLen =            8
                },
                new stHdrOO4Ocol {
                    siColId =           3,
                    szName =             "SRole",
                    siType =             2,
                    lPrec =              10,
                    lBegPos =            20,
                    lEndPos =            28,
                    lMaxLen =            8
                },
                new stHdrOO4Ocol {
                    siColId =           4,
                    szName =             "Audit",
                    siType =             2,
                    lPrec =              10,
                    lBegPos =            30,
                    lEndPos =            38,
                    lMaxLen =            8
                }
            };

            SLEVROLH_idx = new List<stHdrOO4Oindex>();

            // The primary key is the single column SLevRolH: 8 + 2 = 10. siIdxId values run 1..3
            // in the same order as the list.
            SLEVROLH_idx.Add(new stHdrOO4Oindex {
                szTableName =        "SLEVROLH",
                siIdxId =            1,
                szName =             "SLEVROLH_PRIMARY",
                siPrimary =          1,
                siUnique =           1,
                siFldsInKey =        1,
                lKeyLen =            10,
                siColIdxId =         new short[]{ 1 }
            });
            // Non-unique index on SLevel, the column with siColId 2. Its lKeyLen is 8 + 2 = 10.
            SLEVROLH_idx.Add(new stHdrOO4Oindex {
                szTableName =        "SLEVROLH",
                siIdxId =            2,
                szName =             "SLEVROLH_SLEVELKEY",
                siPrimary =          0,
                siUnique =           0,
                siFldsInKey =        1,
                lKeyLen =            10,
                siColIdxId =         new short[]{ 2 }
            });
            // Non-unique index on SRole, siColId 3, with the same 10-byte key length as the other
            // single-column keys.
            SLEVROLH_idx.Add(new stHdrOO4Oindex {
                szTableName =        "SLEVROLH",
                siIdxId =            3,
                szName =             "SLEVROLH_SROLEKEY",
                siPrimary =          0,
                siUnique =           0,
                siFldsInKey =        1,
                lKeyLen =            10,
                siColIdxId =         new short[]{ 3 }
            });


            // siNumCol 4 and siNumIdx 3 match the list counts. lRecSize is Audit's lEndPos plus 2
            // (38 + 2 = 40). lBufSize is set separately to 58.
            SLEVROLH_tab = new stHdrOO4Otbl
            {
                szTableName =        "SLEVROLH",
                siNumCol =           4,
                lRecSize =           40,
                lBufSize =           58,
                pColumn =            SLEVROLH_col,
                siNumIdx =           3,
                siPrimaryIdx =       0,
                pIndex =             SLEVROLH_idx
            };
        }
    }
}
