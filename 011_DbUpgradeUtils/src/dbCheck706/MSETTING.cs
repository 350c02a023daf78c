/*
 * Describes the MSETTING table as fixed-width records. The constructor fills a column list with
 * byte offsets, builds the single primary-key index over those columns, and then wraps both lists
 * in a table header that GetTableDefn returns. Each column runs from lBegPos to lEndPos, where
 * lEndPos equals lBegPos plus lMaxLen. The next column starts two bytes after that end, so the
 * record size is the last lEndPos plus 2.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706;

/// <summary>
/// Class for table MSETTING
/// </summary>
public class MSETTING
{
    public List<stHdrOO4Ocol> MSETTING_col { get; set; }
    public List<stHdrOO4Oindex> MSETTING_idx { get; set; }
    public stHdrOO4Otbl MSETTING_tab { get; set; }

    /// <summary>
    /// Returns the header built in the constructor; its pColumn and pIndex are the lists that
    /// MSETTING_col and MSETTING_idx held at that time.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
        return MSETTING_tab;
    }

    public MSETTING()
    {
        // The offsets chain: User spans 0 to 8, so Key begins at 10 and ends at 10 + 256 = 266.
        // Each string column takes lMaxLen = lPrec + 1, so Key's lPrec of 255 gives 256.
        MSETTING_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = "User", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 2, szName = "Key", siType = 1, lPrec = 255L, lBegPos = 10L, lEndPos = 266L, lMaxLen = 256L },
            new stHdrOO4Ocol { siColId = 3, szName = "Value", siType = 1, lPrec = 4000L, lBegPos = 268L, lEndPos = 4269L, lMaxLen = 4001L },
            new stHdrOO4Ocol { siColId = 4, szName = "Description", siType = 1, lPrec = 4000L, lBegPos = 4271L, lEndPos = 8272L, lMaxLen = 4001L },
            new stHdrOO4Ocol { siColId = 5, szName = "SettingType", siType = 2, lPrec = 5L, lBegPos = 8274L, lEndPos = 8282L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 6, szName = "ShortDescription", siType = 1, lPrec = 255L, lBegPos = 8284L, lEndPos = 8540L, lMaxLen = 256L },
            new stHdrOO4Ocol { siColId = 7, szName = "DefaultValue", siType = 1, lPrec = 4000L, lBegPos = 8542L, lEndPos = 12543L, lMaxLen = 4001L },
            new stHdrOO4Ocol { siColId = 8, szName = "Rules", siType = 1, lPrec = 255L, lBegPos = 12545L, lEndPos = 12801L, lMaxLen = 256L }
        };
        // lKeyLen adds each key column's span plus 2: User gives 8 + 2 = 10 and Key gives 256 + 2
        // = 258, for 268. siColIdxId lists siColId values.
        MSETTING_idx = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex { szTableName = "MSETTING", siIdxId = 1, szName = "MSETTING_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 268L, siColIdxId = new short[2] { 1, 2 } }
        };
        // The header is built last because pColumn and pIndex take the lists assigned above, which
        // would still be null before. lRecSize 12803 is Rules' lEndPos 12801 plus 2.
        MSETTING_tab = new stHdrOO4Otbl
        {
            szTableName = "MSETTING",
            siNumCol = 8,
            lRecSize = 12803L,
            lBufSize = 12814L,
            pColumn = MSETTING_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = MSETTING_idx
        };
    }
}
