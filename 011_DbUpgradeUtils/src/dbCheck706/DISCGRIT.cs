/*
 * Holds the six-column DISCGRIT layout and its primary index on DiscGrp and Item. The lists are
 * built by field initializers and bundled by the constructor into the descriptor that GetTableDefn
 * returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706;

// DISCGRIT
public class DISCGRIT
{
    public List<stHdrOO4Ocol> DISCGRIT_col { get; set; } = new()
    {
        new()
        {
            // Offsets chain as lBegPos + lMaxLen = lEndPos, with the next column starting at
            // lEndPos + 2: DiscGrp runs 0 + 7 = 7, Item starts at 9, and Percent ends at 80.
            siColId = 1,
            szName = "DiscGrp",
            siType = 96,
            lPrec = 6,
            lBegPos = 0,
            lEndPos = 7,
            lMaxLen = 7
        },
        new()
        {
            siColId = 2,
            szName = "Item",
            siType = 2,
            lPrec = 10,
            lBegPos = 9,
            lEndPos = 17,
            lMaxLen = 8
        },
        new()
        {
            siColId = 3,
            szName = "Description",
            siType = 1,
            lPrec = 30,
            lBegPos = 19,
            lEndPos = 50,
            lMaxLen = 31
        },
        new()
        {
            siColId = 4,
            szName = "FromProcedure",
            siType = 96,
            lPrec = 7,
            lBegPos = 52,
            lEndPos = 60,
            lMaxLen = 8
        },
        new()
        {
            siColId = 5,
            szName = "ToProcedure",
            siType = 96,
            lPrec = 7,
            lBegPos = 62,
            lEndPos = 70,
            lMaxLen = 8
        },
        new()
        {
            siColId = 6,
            szName = "Percent",
            siType = 2,
            lPrec = 5,
            lBegPos = 72,
            lEndPos = 80,
            lMaxLen = 8
        }
    };

    public List<stHdrOO4Oindex> DISCGRIT_idx { get; set; } = new()
    {
        new()
        {
            // The key pairs DiscGrp with Item, and lKeyLen is (7 + 2) + (8 + 2) = 19; Item's
            // lMaxLen stays 8 despite its lPrec of 10.
            szTableName = "DISCGRIT",
            siIdxId = 1,
            szName = "DISCGRIT_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 2,
            lKeyLen = 19,
            siColIdxId = new short[]
            {
                1, 2
            }
        }
    };

    public stHdrOO4Otbl DISCGRIT_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return DISCGRIT_tab;
    }

    public DISCGRIT()
    {
        // siNumCol must match the six entries in DISCGRIT_col, and lRecSize 82 is the last lEndPos
        // 80 plus 2.
        DISCGRIT_tab = new()
        {
            szTableName = "DISCGRIT",
            siNumCol = 6,
            lRecSize = 82,
            lBufSize = 98,
            pColumn = DISCGRIT_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = DISCGRIT_idx
        };
    }
}
