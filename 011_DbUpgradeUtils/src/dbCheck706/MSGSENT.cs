/*
 * Defines the MSGSENT table layout: seven fixed-offset columns, three indexes, and a table header
 * that ties them together for GetTableDefn. The primary key is the composite of Message, User and
 * UGroup. The other two indexes are non-unique and both begin with User. The columns are built
 * before the indexes, and the indexes before the header, because the header keeps references to
 * both lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706;

/// <summary>
/// Class for table MSGSENT
/// </summary>
public class MSGSENT
{
    public List<stHdrOO4Ocol> MSGSENT_col { get; set; }
    public List<stHdrOO4Oindex> MSGSENT_idx { get; set; }
    public stHdrOO4Otbl MSGSENT_tab { get; set; }

    /// <summary>
    /// Returns the header assembled in the constructor, which refers to the column and index lists
    /// built there.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
        return MSGSENT_tab;
    }

    public MSGSENT()
    {
        // UGroup has siType 96 with lPrec 6 and lMaxLen 7, spanning 20 to 27, so Status begins at
        // 29.
        MSGSENT_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = "Message", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 2, szName = "User", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 3, szName = "UGroup", siType = 96, lPrec = 6L, lBegPos = 20L, lEndPos = 27L, lMaxLen = 7L },
            new stHdrOO4Ocol { siColId = 4, szName = "Status", siType = 2, lPrec = 5L, lBegPos = 29L, lEndPos = 37L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 5, szName = "UMsgFld", siType = 2, lPrec = 10L, lBegPos = 39L, lEndPos = 47L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 6, szName = "RecType", siType = 2, lPrec = 5L, lBegPos = 49L, lEndPos = 57L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 7, szName = "EMailStatus", siType = 2, lPrec = 5L, lBegPos = 59L, lEndPos = 67L, lMaxLen = 8L }
        };
        // Key lengths add each column's span plus 2. The primary key is 10 + 10 + 9 = 29,
        // MSGSENT_USER is 10, and MSGSENT_USERSTATUSMSGKEY orders User, Status, Message for 10 +
        // 10 + 10 = 30.
        MSGSENT_idx = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex { szTableName = "MSGSENT", siIdxId = 1, szName = "MSGSENT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 29L, siColIdxId = new short[3] { 1, 2, 3 } },
            new stHdrOO4Oindex { szTableName = "MSGSENT", siIdxId = 2, szName = "MSGSENT_USER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[1] { 2 } },
            new stHdrOO4Oindex { szTableName = "MSGSENT", siIdxId = 3, szName = "MSGSENT_USERSTATUSMSGKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30L, siColIdxId = new short[3] { 2, 4, 1 } }
        };
        // siPrimaryIdx 0 matches MSGSENT_PRIMARY's place at the head of the index list. lRecSize
        // 69 is EMailStatus's lEndPos 67 plus 2.
        MSGSENT_tab = new stHdrOO4Otbl
        {
            szTableName = "MSGSENT",
            siNumCol = 7,
            lRecSize = 69L,
            lBufSize = 98L,
            pColumn = MSGSENT_col,
            siNumIdx = 3,
            siPrimaryIdx = 0,
            pIndex = MSGSENT_idx
        };
    }
}
