/*
 * Describes the fixed layout of the DIAGNO table as data. Field initializers build five column
 * descriptors and one index descriptor, and the constructor wraps both lists in the table
 * descriptor that GetTableDefn hands back. Field initializers run before the constructor body, so
 * both lists already exist when that descriptor is assembled.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706;

// DIAGNO
public class DIAGNO
{
    public List<stHdrOO4Ocol> DIAGNO_col { get; set; } = new()
    {
        new()
        {
            // Each column takes lMaxLen bytes from lBegPos, and the next column starts two bytes
            // past lEndPos: Code spans 0 to 11 and Description starts at 13.
            siColId = 1,
            szName = "Code",
            siType = 96,
            lPrec = 10,
            lBegPos = 0,
            lEndPos = 11,
            lMaxLen = 11
        },
        new()
        {
            siColId = 2,
            szName = "Description",
            siType = 1,
            lPrec = 80,
            lBegPos = 13,
            lEndPos = 94,
            lMaxLen = 81
        },
        new()
        {
            siColId = 3,
            szName = "ICDType",
            siType = 2,
            lPrec = 5,
            lBegPos = 96,
            lEndPos = 104,
            lMaxLen = 8
        },
        new()
        {
            siColId = 4,
            szName = "MapCode",
            siType = 96,
            lPrec = 10,
            lBegPos = 106,
            lEndPos = 117,
            lMaxLen = 11
        },
        new()
        {
            siColId = 5,
            szName = "Inactive",
            siType = 2,
            lPrec = 5,
            lBegPos = 119,
            lEndPos = 127,
            lMaxLen = 8
        }
    };

    public List<stHdrOO4Oindex> DIAGNO_idx { get; set; } = new()
    {
        new()
        {
            // lKeyLen adds lMaxLen plus 2 for each key column, so Code gives 13 and ICDType gives
            // 10, for a total of 23.
            szTableName = "DIAGNO",
            siIdxId = 1,
            szName = "DIAGNO_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 2,
            lKeyLen = 23,
            siColIdxId = new short[]
            {
                1, 3
            }
        }
    };

    public stHdrOO4Otbl DIAGNO_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return DIAGNO_tab;
    }

    public DIAGNO()
    {
        // lRecSize is the last lEndPos plus 2, so 127 + 2 = 129.
        DIAGNO_tab = new()
        {
            szTableName = "DIAGNO",
            siNumCol = 5,
            lRecSize = 129,
            lBufSize = 146,
            pColumn = DIAGNO_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = DIAGNO_idx
        };
    }
}
