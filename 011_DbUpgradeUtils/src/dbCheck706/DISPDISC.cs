/*
 * Holds the two-column DISPDISC layout, Module and Discipline, with one primary index over both,
 * built into the descriptor that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706;

// DISPDISC
public class DISPDISC
{
    public List<stHdrOO4Ocol> DISPDISC_col { get; set; } = new()
    {
        new()
        {
            // Module occupies 0 to 8, and Discipline starts at 10 after the two-byte gap and ends
            // at 26.
            siColId = 1,
            szName = "Module",
            siType = 2,
            lPrec = 5,
            lBegPos = 0,
            lEndPos = 8,
            lMaxLen = 8
        },
        new()
        {
            siColId = 2,
            szName = "Discipline",
            siType = 96,
            lPrec = 15,
            lBegPos = 10,
            lEndPos = 26,
            lMaxLen = 16
        }
    };

    public List<stHdrOO4Oindex> DISPDISC_idx { get; set; } = new()
    {
        new()
        {
            // The primary key spans both columns, and lKeyLen is (8 + 2) + (16 + 2) = 28, the same
            // as lRecSize.
            szTableName = "DISPDISC",
            siIdxId = 1,
            szName = "DISPDISC_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 2,
            lKeyLen = 28,
            siColIdxId = new short[]
            {
                1, 2
            }
        }
    };

    public stHdrOO4Otbl DISPDISC_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return DISPDISC_tab;
    }

    public DISPDISC()
    {
        DISPDISC_tab = new()
        {
            szTableName = "DISPDISC",
            siNumCol = 2,
            lRecSize = 28,
            lBufSize = 30,
            pColumn = DISPDISC_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = DISPDISC_idx
        };
    }
}
