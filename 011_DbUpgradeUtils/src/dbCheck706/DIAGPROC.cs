/*
 * Holds the two-column DIAGPROC layout and its single primary index, which the constructor
 * assembles into the descriptor returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706;

// DIAGPROC
public class DIAGPROC
{
    public List<stHdrOO4Ocol> DIAGPROC_col { get; set; } = new()
    {
        new()
        {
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
            szName = "Procedure",
            siType = 96,
            lPrec = 7,
            lBegPos = 11,
            lEndPos = 19,
            lMaxLen = 8
        }
    };

    public List<stHdrOO4Oindex> DIAGPROC_idx { get; set; } = new()
    {
        new()
        {
            // The primary key covers both columns, so uniqueness is marked for the DiagCode and
            // Procedure pair; lKeyLen is (9 + 2) + (8 + 2) = 21.
            szTableName = "DIAGPROC",
            siIdxId = 1,
            szName = "DIAGPROC_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 2,
            lKeyLen = 21,
            siColIdxId = new short[]
            {
                1, 2
            }
        }
    };

    public stHdrOO4Otbl DIAGPROC_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return DIAGPROC_tab;
    }

    public DIAGPROC()
    {
        // lRecSize 21 is the last column's lEndPos 19 plus the two-byte gap kept after every
        // column.
        DIAGPROC_tab = new()
        {
            szTableName = "DIAGPROC",
            siNumCol = 2,
            lRecSize = 21,
            lBufSize = 26,
            pColumn = DIAGPROC_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = DIAGPROC_idx
        };
    }
}
