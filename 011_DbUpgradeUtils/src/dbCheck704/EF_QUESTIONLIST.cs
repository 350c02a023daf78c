/*
 * Holds the EF_QUESTIONLIST table definition. The constructor builds four column entries and four
 * index entries with collection expressions and wraps them in a header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704;

public class EF_QUESTIONLIST
{
    public List<stHdrOO4Ocol> EF_QUESTIONLIST_col { get; set; }
    public List<stHdrOO4Oindex> EF_QUESTIONLIST_idx { get; set; }
    public stHdrOO4Otbl EF_QUESTIONLIST_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() => EF_QUESTIONLIST_tab;

    public EF_QUESTIONLIST()
    {
        // The collection expression creates a new List because the property type is List. Audit,
        // the last column, spans 105 to 113 with lMaxLen 8.
        EF_QUESTIONLIST_col =[
            new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33 },
            new stHdrOO4Ocol { siColId = 2, szName = "QuestionId", siType = 96, lPrec = 32, lBegPos = 35, lEndPos = 68, lMaxLen = 33 },
            new stHdrOO4Ocol { siColId = 3, szName = "ListId", siType = 96, lPrec = 32, lBegPos = 70, lEndPos = 103, lMaxLen = 33 },
            new stHdrOO4Ocol { siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 105, lEndPos = 113, lMaxLen = 8 }
        ];

        // QUESTIONKEY keys on QuestionId (siColId 2) and LISTKEY keys on ListId (3). lKeyLen is 35
        // for these 33-long columns and 10 for Audit, whose lMaxLen is 8.
        EF_QUESTIONLIST_idx =[
            new stHdrOO4Oindex { szTableName = "EF_QUESTIONLIST", siIdxId = 1, szName = "EF_QUESTIONLIST_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = [4] },
            new stHdrOO4Oindex { szTableName = "EF_QUESTIONLIST", siIdxId = 2, szName = "EF_QUESTIONLIST_LISTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = [3] },
            new stHdrOO4Oindex { szTableName = "EF_QUESTIONLIST", siIdxId = 3, szName = "EF_QUESTIONLIST_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = [1] },
            new stHdrOO4Oindex { szTableName = "EF_QUESTIONLIST", siIdxId = 4, szName = "EF_QUESTIONLIST_QUESTIONKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = [2] }
        ];

        // lRecSize 115 is Audit's end of 113 plus two. The header references the lists built
        // above, so it has to be created after them, or pColumn and pIndex would be null.
        EF_QUESTIONLIST_tab = new stHdrOO4Otbl
        {
            szTableName = "EF_QUESTIONLIST",
            siNumCol = 4,
            lRecSize = 115,
            lBufSize = 122,
            pColumn = EF_QUESTIONLIST_col,
            siNumIdx = 4,
            siPrimaryIdx = 2,
            pIndex = EF_QUESTIONLIST_idx
        };
    }
}
