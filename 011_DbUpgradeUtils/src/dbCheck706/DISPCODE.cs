/*
 * Describes the six-column DISPCODE layout and a single primary index on DispCode, assembled in
 * the constructor into the table descriptor that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706;

// DISPCODE
public class DISPCODE
{
    public List<stHdrOO4Ocol> DISPCODE_col { get; set; } = new()
    {
        new()
        {
            // Column widths follow the type: siType 96 and siType 1 take lPrec + 1 bytes, so
            // BarCode's 30 becomes 31, while each siType 2 column takes 8; every column is
            // followed by a two-byte gap.
            siColId = 1,
            szName = "DispCode",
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
            szName = "Type",
            siType = 2,
            lPrec = 5,
            lBegPos = 42,
            lEndPos = 50,
            lMaxLen = 8
        },
        new()
        {
            siColId = 4,
            szName = "HasBarCode",
            siType = 2,
            lPrec = 5,
            lBegPos = 52,
            lEndPos = 60,
            lMaxLen = 8
        },
        new()
        {
            siColId = 5,
            szName = "BarCode",
            siType = 1,
            lPrec = 30,
            lBegPos = 62,
            lEndPos = 93,
            lMaxLen = 31
        },
        new()
        {
            siColId = 6,
            szName = "Inactive",
            siType = 2,
            lPrec = 5,
            lBegPos = 95,
            lEndPos = 103,
            lMaxLen = 8
        }
    };

    public List<stHdrOO4Oindex> DISPCODE_idx { get; set; } = new()
    {
        new()
        {
            // The index is marked primary and unique over DispCode alone, and lKeyLen is 7 + 2 =
            // 9.
            szTableName = "DISPCODE",
            siIdxId = 1,
            szName = "DISPCODE_PRIMARY",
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

    public stHdrOO4Otbl DISPCODE_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return DISPCODE_tab;
    }

    public DISPCODE()
    {
        // siNumCol repeats the six entries in DISPCODE_col, and lRecSize 105 is the last lEndPos
        // 103 plus 2; changing one column's width shifts every later lBegPos and lEndPos as well
        // as this size.
        DISPCODE_tab = new()
        {
            szTableName = "DISPCODE",
            siNumCol = 6,
            lRecSize = 105,
            lBufSize = 122,
            pColumn = DISPCODE_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = DISPCODE_idx
        };
    }
}
