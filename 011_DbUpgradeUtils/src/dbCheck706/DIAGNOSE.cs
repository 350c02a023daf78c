/*
 * Holds the DIAGNOSE table layout as data, with five columns and two indexes that the constructor
 * gathers into the descriptor returned by GetTableDefn. The primary index is second in the list,
 * so siPrimaryIdx is its zero-based position 1 while its siIdxId is 2.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706;

// DIAGNOSE
public class DIAGNOSE
{
    public List<stHdrOO4Ocol> DIAGNOSE_col { get; set; } = new()
    {
        new()
        {
            // Auto is siType 2 with lPrec 10 yet lMaxLen 8, like every siType 2 column in these
            // tables whatever its lPrec; siType 96 columns such as Diag_Desc use lPrec + 1, so 255
            // + 1 = 256.
            siColId = 1,
            szName = "Auto",
            siType = 2,
            lPrec = 10,
            lBegPos = 0,
            lEndPos = 8,
            lMaxLen = 8
        },
        new()
        {
            siColId = 2,
            szName = "Complaint",
            siType = 2,
            lPrec = 10,
            lBegPos = 10,
            lEndPos = 18,
            lMaxLen = 8
        },
        new()
        {
            siColId = 3,
            szName = "LineNum",
            siType = 2,
            lPrec = 5,
            lBegPos = 20,
            lEndPos = 28,
            lMaxLen = 8
        },
        new()
        {
            siColId = 4,
            szName = "Diag_Desc",
            siType = 96,
            lPrec = 255,
            lBegPos = 30,
            lEndPos = 286,
            lMaxLen = 256
        },
        new()
        {
            siColId = 5,
            szName = "DiagCode",
            siType = 96,
            lPrec = 8,
            lBegPos = 288,
            lEndPos = 297,
            lMaxLen = 9
        }
    };

    public List<stHdrOO4Oindex> DIAGNOSE_idx { get; set; } = new()
    {
        new()
        {
            // The complaint index is marked neither primary nor unique, and its key length of 10
            // is Complaint's lMaxLen 8 plus 2.
            szTableName = "DIAGNOSE",
            siIdxId = 1,
            szName = "DIAGNOSE_COMPLAINT",
            siPrimary = 0,
            siUnique = 0,
            siFldsInKey = 1,
            lKeyLen = 10,
            siColIdxId = new short[]
            {
                2
            }
        },
        new()
        {
            szTableName = "DIAGNOSE",
            siIdxId = 2,
            szName = "DIAGNOSE_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 1,
            lKeyLen = 10,
            siColIdxId = new short[]
            {
                1
            }
        }
    };

    public stHdrOO4Otbl DIAGNOSE_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return DIAGNOSE_tab;
    }

    public DIAGNOSE()
    {
        // siNumCol and siNumIdx are written out rather than counted from the lists, so adding a
        // column or an index means updating them too, along with lRecSize (here 297 + 2 = 299).
        DIAGNOSE_tab = new()
        {
            szTableName = "DIAGNOSE",
            siNumCol = 5,
            lRecSize = 299,
            lBufSize = 314,
            pColumn = DIAGNOSE_col,
            siNumIdx = 2,
            siPrimaryIdx = 1,
            pIndex = DIAGNOSE_idx
        };
    }
}
