/*
 * Holds the seven-column DISCIPL layout and two indexes: a non-unique one on Class and
 * GradingType, and the primary one on Discipline. The constructor combines them into the
 * descriptor returned by GetTableDefn. The primary index sits second in the list, so siPrimaryIdx
 * is its zero-based position 1, not its siIdxId 2.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706;

// DISCIPL
public class DISCIPL
{
    public List<stHdrOO4Ocol> DISCIPL_col { get; set; } = new()
    {
        new()
        {
            // Columns run in order with lEndPos = lBegPos + lMaxLen and a two-byte gap, from
            // Discipline at 0 to GradingType ending at 100; Color keeps lMaxLen 8 although its
            // lPrec is 10.
            siColId = 1,
            szName = "Discipline",
            siType = 96,
            lPrec = 6,
            lBegPos = 0,
            lEndPos = 7,
            lMaxLen = 7
        },
        new()
        {
            siColId = 2,
            szName = "Description",
            siType = 96,
            lPrec = 30,
            lBegPos = 9,
            lEndPos = 40,
            lMaxLen = 31
        },
        new()
        {
            siColId = 3,
            szName = "Import",
            siType = 96,
            lPrec = 10,
            lBegPos = 42,
            lEndPos = 53,
            lMaxLen = 11
        },
        new()
        {
            siColId = 4,
            szName = "Class",
            siType = 96,
            lPrec = 15,
            lBegPos = 55,
            lEndPos = 71,
            lMaxLen = 16
        },
        new()
        {
            siColId = 5,
            szName = "Color",
            siType = 2,
            lPrec = 10,
            lBegPos = 73,
            lEndPos = 81,
            lMaxLen = 8
        },
        new()
        {
            siColId = 6,
            szName = "SwipeCode",
            siType = 96,
            lPrec = 6,
            lBegPos = 83,
            lEndPos = 90,
            lMaxLen = 7
        },
        new()
        {
            siColId = 7,
            szName = "GradingType",
            siType = 2,
            lPrec = 5,
            lBegPos = 92,
            lEndPos = 100,
            lMaxLen = 8
        }
    };

    public List<stHdrOO4Oindex> DISCIPL_idx { get; set; } = new()
    {
        new()
        {
            // siColIdxId names columns by siColId, here Class (4) and GradingType (7), not by
            // zero-based list position; lKeyLen is (16 + 2) + (8 + 2) = 28.
            szTableName = "DISCIPL",
            siIdxId = 1,
            szName = "DISCIPL_CLASSGRADING",
            siPrimary = 0,
            siUnique = 0,
            siFldsInKey = 2,
            lKeyLen = 28,
            siColIdxId = new short[]
            {
                4, 7
            }
        },
        new()
        {
            szTableName = "DISCIPL",
            siIdxId = 2,
            szName = "DISCIPL_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 1,
            lKeyLen = 9,
            siColIdxId = new short[]
            {
                1
            }
        }
    };

    public stHdrOO4Otbl DISCIPL_tab { get; set; }

    /// <summary>
    /// Returns whatever DISCIPL_tab holds; the public setter allows it to be replaced after
    /// construction.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
        return DISCIPL_tab;
    }

    public DISCIPL()
    {
        // lRecSize 102 is GradingType's lEndPos 100 plus 2.
        DISCIPL_tab = new()
        {
            szTableName = "DISCIPL",
            siNumCol = 7,
            lRecSize = 102,
            lBufSize = 122,
            pColumn = DISCIPL_col,
            siNumIdx = 2,
            siPrimaryIdx = 1,
            pIndex = DISCIPL_idx
        };
    }
}
