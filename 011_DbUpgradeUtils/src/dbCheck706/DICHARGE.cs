/*
 * Describes the four-column DICHARGE table and its one-column primary index. The constructor
 * places the column and index lists into the table descriptor that GetTableDefn returns, and field
 * initialization before the constructor body ensures both lists exist by then.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706;

// DICHARGE
public class DICHARGE
{
    public List<stHdrOO4Ocol> DICHARGE_col { get; set; } = new()
    {
        new()
        {
            // Columns sit end to end with a two-byte gap: DICharge spans 0 to 7, Type starts at 9,
            // and the last column ends at 60.
            siColId = 1,
            szName = "DICharge",
            siType = 96,
            lPrec = 6,
            lBegPos = 0,
            lEndPos = 7,
            lMaxLen = 7
        },
        new()
        {
            siColId = 2,
            szName = "Type",
            siType = 2,
            lPrec = 5,
            lBegPos = 9,
            lEndPos = 17,
            lMaxLen = 8
        },
        new()
        {
            siColId = 3,
            szName = "Description",
            siType = 96,
            lPrec = 30,
            lBegPos = 19,
            lEndPos = 50,
            lMaxLen = 31
        },
        new()
        {
            siColId = 4,
            szName = "AffectReceipts",
            siType = 2,
            lPrec = 5,
            lBegPos = 52,
            lEndPos = 60,
            lMaxLen = 8
        }
    };

    public List<stHdrOO4Oindex> DICHARGE_idx { get; set; } = new()
    {
        new()
        {
            // Only DICharge forms the key marked primary and unique, and lKeyLen is 7 + 2 = 9.
            szTableName = "DICHARGE",
            siIdxId = 1,
            szName = "DICHARGE_PRIMARY",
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

    public stHdrOO4Otbl DICHARGE_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return DICHARGE_tab;
    }

    public DICHARGE()
    {
        // lRecSize 62 is the last lEndPos 60 plus 2.
        DICHARGE_tab = new()
        {
            szTableName = "DICHARGE",
            siNumCol = 4,
            lRecSize = 62,
            lBufSize = 74,
            pColumn = DICHARGE_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = DICHARGE_idx
        };
    }
}
