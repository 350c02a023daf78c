/*
 * Builds the fixed-width layout of the MSGEVENT table: eight columns with byte offsets, a
 * single-column primary index, and a table header that points at both lists and is what
 * GetTableDefn returns. The constructor fills the column and index lists before the header,
 * because the header stores references to them. Each numeric column here reserves 8 bytes, whether
 * its lPrec is 10 or 5.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706;

/// <summary>
/// Class for table MSGEVENT
/// </summary>
public class MSGEVENT
{
    public List<stHdrOO4Ocol> MSGEVENT_col { get; set; }
    public List<stHdrOO4Oindex> MSGEVENT_idx { get; set; }
    public stHdrOO4Otbl MSGEVENT_tab { get; set; }

    /// <summary>
    /// Returns the header from the constructor; its pColumn and pIndex are the lists that
    /// MSGEVENT_col and MSGEVENT_idx held at construction.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
        return MSGEVENT_tab;
    }

    public MSGEVENT()
    {
        // Description, with lPrec 30, gets lMaxLen 31 and spans 20 to 51, so TriggerName starts at
        // 53, two bytes past that end.
        MSGEVENT_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = "MsgEvent", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 2, szName = "Order", siType = 2, lPrec = 5L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 30L, lBegPos = 20L, lEndPos = 51L, lMaxLen = 31L },
            new stHdrOO4Ocol { siColId = 4, szName = "TriggerName", siType = 1, lPrec = 30L, lBegPos = 53L, lEndPos = 84L, lMaxLen = 31L },
            new stHdrOO4Ocol { siColId = 5, szName = "Inactive", siType = 2, lPrec = 5L, lBegPos = 86L, lEndPos = 94L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 6, szName = "IsPriority", siType = 2, lPrec = 5L, lBegPos = 96L, lEndPos = 104L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 7, szName = "SendEMail", siType = 2, lPrec = 5L, lBegPos = 106L, lEndPos = 114L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 8, szName = "EMailType", siType = 2, lPrec = 5L, lBegPos = 116L, lEndPos = 124L, lMaxLen = 8L }
        };
        // The key covers only MsgEvent, whose span of 8 plus 2 gives lKeyLen 10.
        MSGEVENT_idx = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex { szTableName = "MSGEVENT", siIdxId = 1, szName = "MSGEVENT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[1] { 1 } }
        };
        // lRecSize 126 is EMailType's lEndPos 124 plus 2. siPrimaryIdx 0 is the position of the
        // only index in MSGEVENT_idx.
        MSGEVENT_tab = new stHdrOO4Otbl
        {
            szTableName = "MSGEVENT",
            siNumCol = 8,
            lRecSize = 126L,
            lBufSize = 162L,
            pColumn = MSGEVENT_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = MSGEVENT_idx
        };
    }
}
