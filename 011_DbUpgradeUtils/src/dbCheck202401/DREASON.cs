/*
 * Holds the layout of the DREASON table: five column descriptors, a unique primary index on
 * DReason alone, and a header. The constructor builds the header from both lists after filling
 * them, and GetTableDefn returns it.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401;

public class DREASON
{
    public List<stHdrOO4Ocol> DREASON_col { get; set; }

    public List<stHdrOO4Oindex> DREASON_idx { get; set; }

    public stHdrOO4Otbl DREASON_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() => DREASON_tab;

    public DREASON()
    {
        // The character columns have lMaxLen one past lPrec (6 becomes 7, 30 becomes 31),
        // IsChargeable takes 8 bytes, and each column starts 2 bytes after the previous one ends,
        // so RefundCode ends at 68.
        DREASON_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = "DReason", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
            new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
            new stHdrOO4Ocol { siColId = 3, szName = "IsChargeable", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 4, szName = "DICharge", siType = 96, lPrec = 6, lBegPos = 52, lEndPos = 59, lMaxLen = 7 },
            new stHdrOO4Ocol { siColId = 5, szName = "RefundCode", siType = 96, lPrec = 6, lBegPos = 61, lEndPos = 68, lMaxLen = 7 }
        };
        List<stHdrOO4Oindex> pIndex
            = new List<stHdrOO4Oindex>
            {
                new()
                {
                    // lKeyLen 9 is DReason's lMaxLen 7 plus 2.
                    szTableName   = "DREASON",
                    siIdxId       = 1,
                    szName        = "DREASON_PRIMARY",
                    siPrimary     = 1,
                    siUnique      = 1,
                    siFldsInKey   = 1,
                    lKeyLen       = 9,
                    siColIdxId = new short[]
                    {
                        1
                    }
                }
            };

        DREASON_idx = pIndex;

        // lRecSize 70 is RefundCode's lEndPos 68 plus 2. siNumCol 5 is kept equal to the five list
        // entries, so adding a column means changing it and lRecSize too.
        DREASON_tab =
            new stHdrOO4Otbl
            {
                szTableName  = "DREASON",
                siNumCol     = 5,
                lRecSize     = 70,
                lBufSize     = 82,
                pColumn      = DREASON_col,
                siNumIdx     = 1,
                siPrimaryIdx = 0,
                pIndex       = DREASON_idx
            };
    }
}
