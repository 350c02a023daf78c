/*
 * Holds the DIAGSYN layout, a code column and a synonym column, plus one primary index, joined in
 * the constructor into the descriptor GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706;

// DIAGSYN
public class DIAGSYN
{
    public List<stHdrOO4Ocol> DIAGSYN_col { get; set; } = new()
    {
        new()
        {
            // siType 1 and siType 96 columns both take lMaxLen = lPrec + 1, so DiagCode's 8 gives
            // 9 and Synonym's 100 gives 101.
            siColId = 1,
            szName = "DiagCode",
            siType = 96,
            lPrec = 8,
            lBegPos = 0,
            lEndPos = 9,
            lMaxLen = 9
        },
        new()
        {
            siColId = 2,
            szName = "Synonym",
            siType = 1,
            lPrec = 100,
            lBegPos = 11,
            lEndPos = 112,
            lMaxLen = 101
        }
    };

    public List<stHdrOO4Oindex> DIAGSYN_idx { get; set; } = new()
    {
        new()
        {
            // Both columns form the key, and lKeyLen 114 is (9 + 2) + (101 + 2), the same as
            // lRecSize.
            szTableName = "DIAGSYN",
            siIdxId = 1,
            szName = "DIAGSYN_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 2,
            lKeyLen = 114,
            siColIdxId = new short[]
            {
                1, 2
            }
        }
    };

    public stHdrOO4Otbl DIAGSYN_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return DIAGSYN_tab;
    }

    public DIAGSYN()
    {
        DIAGSYN_tab = new()
        {
            szTableName = "DIAGSYN",
            siNumCol = 2,
            lRecSize = 114,
            lBufSize = 118,
            pColumn = DIAGSYN_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = DIAGSYN_idx
        };
    }
}
