/*
 * Defines the DRUGACC table layout: four columns, one unique primary index over Drug and SLevel,
 * and a header built from both lists after they are filled. GetTableDefn returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401;

public class DRUGACC
{
    public List<stHdrOO4Ocol> DRUGACC_col { get; set; }

    public List<stHdrOO4Oindex> DRUGACC_idx { get; set; }

    public stHdrOO4Otbl DRUGACC_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() => DRUGACC_tab;

    public DRUGACC()
    {
        // Drug, type 96, is lPrec 10 plus 1 bytes wide. The three type 2 columns take 8 bytes
        // each, with a 2-byte gap between columns, so CanApprove spans 33 to 41.
        DRUGACC_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = "Drug", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11 },
            new stHdrOO4Ocol { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 13, lEndPos = 21, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 23, lEndPos = 31, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 4, szName = "CanApprove", siType = 2, lPrec = 5, lBegPos = 33, lEndPos = 41, lMaxLen = 8 }
        };
        List<stHdrOO4Oindex> pIndex
            = new List<stHdrOO4Oindex>
            {
                new()
                {
                    // lKeyLen 23 sums Drug's 11 and SLevel's 8, each plus 2: (11 + 2) + (8 + 2) =
                    // 23.
                    szTableName   = "DRUGACC",
                    siIdxId       = 1,
                    szName        = "DRUGACC_PRIMARY",
                    siPrimary     = 1,
                    siUnique      = 1,
                    siFldsInKey   = 2,
                    lKeyLen       = 23,
                    siColIdxId = new short[]
                    {
                        1, 2
                    }
                }
            };

        DRUGACC_idx = pIndex;

        // lRecSize 43 is the last lEndPos (41) plus 2, and siNumCol 4 matches the column list.
        DRUGACC_tab =
            new stHdrOO4Otbl
            {
                szTableName  = "DRUGACC",
                siNumCol     = 4,
                lRecSize     = 43,
                lBufSize     = 58,
                pColumn      = DRUGACC_col,
                siNumIdx     = 1,
                siPrimaryIdx = 0,
                pIndex       = DRUGACC_idx
            };
    }
}
