/*
 * Defines the DRUGDOSE table: six columns, a unique primary index on Drug and Dose, and a
 * non-unique secondary index on RxNorm. These are combined into a header after both lists are
 * filled, and GetTableDefn returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401;

public class DRUGDOSE
{
    public List<stHdrOO4Ocol> DRUGDOSE_col { get; set; }

    public List<stHdrOO4Oindex> DRUGDOSE_idx { get; set; }

    public stHdrOO4Otbl DRUGDOSE_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() => DRUGDOSE_tab;

    public DRUGDOSE()
    {
        // The text columns are one byte longer than lPrec (Note 100 becomes 101, RxNorm 8 becomes
        // 9). Order and Default are type 2 at 8 bytes, and each column starts 2 after the previous
        // one ends.
        DRUGDOSE_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = "Drug", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11 },
            new stHdrOO4Ocol { siColId = 2, szName = "Dose", siType = 1, lPrec = 25, lBegPos = 13, lEndPos = 39, lMaxLen = 26 },
            new stHdrOO4Ocol { siColId = 3, szName = "Note", siType = 1, lPrec = 100, lBegPos = 41, lEndPos = 142, lMaxLen = 101 },
            new stHdrOO4Ocol { siColId = 4, szName = "RxNorm", siType = 1, lPrec = 8, lBegPos = 144, lEndPos = 153, lMaxLen = 9 },
            new stHdrOO4Ocol { siColId = 5, szName = "Order", siType = 2, lPrec = 5, lBegPos = 155, lEndPos = 163, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 6, szName = "Default", siType = 2, lPrec = 5, lBegPos = 165, lEndPos = 173, lMaxLen = 8 }
        };
        List<stHdrOO4Oindex> pIndex
            = new List<stHdrOO4Oindex>
            {
                new()
                {
                    // The primary key length 41 is (11 + 2) + (26 + 2). The RXNORMKEY entry's 11
                    // is RxNorm's lMaxLen 9 plus 2, and that entry is marked neither primary nor
                    // unique.
                    szTableName   = "DRUGDOSE",
                    siIdxId       = 1,
                    szName        = "DRUGDOSE_PRIMARY",
                    siPrimary     = 1,
                    siUnique      = 1,
                    siFldsInKey   = 2,
                    lKeyLen       = 41,
                    siColIdxId = new short[]
                    {
                        1, 2
                    }
                },
                new()
                {
                    szTableName   = "DRUGDOSE",
                    siIdxId       = 2,
                    szName        = "DRUGDOSE_RXNORMKEY",
                    siPrimary     = 0,
                    siUnique      = 0,
                    siFldsInKey   = 1,
                    lKeyLen       = 11,
                    siColIdxId = new short[]
                    {
                        4
                    }
                }
            };

        DRUGDOSE_idx = pIndex;

        // siPrimaryIdx 0 matches DRUGDOSE_PRIMARY being first in pIndex. lRecSize 175 is Default's
        // lEndPos 173 plus 2.
        DRUGDOSE_tab =
            new stHdrOO4Otbl
            {
                szTableName  = "DRUGDOSE",
                siNumCol     = 6,
                lRecSize     = 175,
                lBufSize     = 186,
                pColumn      = DRUGDOSE_col,
                siNumIdx     = 2,
                siPrimaryIdx = 0,
                pIndex       = DRUGDOSE_idx
            };
    }
}
