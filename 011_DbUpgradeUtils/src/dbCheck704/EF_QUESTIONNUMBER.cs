/*
 * Constructs the EF_QUESTIONNUMBER table definition: four column entries, four single-column index
 * entries and a header tying them together, which GetTableDefn returns as it is.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704;
public class EF_QUESTIONNUMBER
{
    public List<stHdrOO4Ocol> EF_QUESTIONNUMBER_col { get; set; }
    public List<stHdrOO4Oindex> EF_QUESTIONNUMBER_idx { get; set; }
    public stHdrOO4Otbl EF_QUESTIONNUMBER_tab { get; set; }

    /// <summary>
    /// No copy is made, so every caller works on the one header and the lists behind it.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn() => EF_QUESTIONNUMBER_tab;

    public EF_QUESTIONNUMBER()
    {
        // NumberId, like the other identifier columns, has lPrec 32 with lMaxLen 33 and spans 70
        // to 103. Audit follows at 105.
        EF_QUESTIONNUMBER_col = new List<stHdrOO4Ocol>
        {
            new() { siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33 },
            new() { siColId = 2, szName = "QuestionId", siType = 96, lPrec = 32, lBegPos = 35, lEndPos = 68, lMaxLen = 33 },
            new() { siColId = 3, szName = "NumberId", siType = 96, lPrec = 32, lBegPos = 70, lEndPos = 103, lMaxLen = 33 },
            new() { siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 105, lEndPos = 113, lMaxLen = 8 }
        };

        // Each siColIdxId array has one element, which matches siFldsInKey 1. NUMBERKEY keys on
        // NumberId (3), and its lKeyLen of 35 is lMaxLen 33 plus 2.
        EF_QUESTIONNUMBER_idx = new List<stHdrOO4Oindex>
        {
            new() { szTableName = "EF_QUESTIONNUMBER", siIdxId = 1, szName = "EF_QUESTIONNUMBER_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = [4] },
            new() { szTableName = "EF_QUESTIONNUMBER", siIdxId = 2, szName = "EF_QUESTIONNUMBER_NUMBERKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = [3] },
            new() { szTableName = "EF_QUESTIONNUMBER", siIdxId = 3, szName = "EF_QUESTIONNUMBER_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = [1] },
            new() { szTableName = "EF_QUESTIONNUMBER", siIdxId = 4, szName = "EF_QUESTIONNUMBER_QTNKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = [2] }
        };

        // The header holds the properties' list objects rather than copies, so list contents stay
        // in step with it. siNumCol and siNumIdx do not follow changes to the lists.
        EF_QUESTIONNUMBER_tab = new stHdrOO4Otbl
        {
            szTableName = "EF_QUESTIONNUMBER",
            siNumCol = 4,
            lRecSize = 115,
            lBufSize = 122,
            pColumn = EF_QUESTIONNUMBER_col,
            siNumIdx = 4,
            siPrimaryIdx = 2,
            pIndex = EF_QUESTIONNUMBER_idx
        };
    }
}
