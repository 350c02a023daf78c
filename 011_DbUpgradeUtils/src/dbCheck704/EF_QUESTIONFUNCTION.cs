/*
 * Builds a fixed description of the EF_QUESTIONFUNCTION table in its constructor: four columns,
 * four single-column indexes, and a header that holds references to both lists, which GetTableDefn
 * returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704;

public class EF_QUESTIONFUNCTION
{
    public List<stHdrOO4Ocol> EF_QUESTIONFUNCTION_col { get; set; }
    public List<stHdrOO4Oindex> EF_QUESTIONFUNCTION_idx { get; set; }
    public stHdrOO4Otbl EF_QUESTIONFUNCTION_tab { get; set; }

    
    /// <summary>
    /// Returns the same header instance on each call, not a copy.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn() => EF_QUESTIONFUNCTION_tab;

    public EF_QUESTIONFUNCTION()
    {
        // Each column spans lBegPos to lEndPos, and the next one starts two positions later: Id
        // covers 0 to 33, and QuestionId starts at 35.
        EF_QUESTIONFUNCTION_col = new List<stHdrOO4Ocol>
        {
            new() { siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33 },
            new() { siColId = 2, szName = "QuestionId", siType = 96, lPrec = 32, lBegPos = 35, lEndPos = 68, lMaxLen = 33 },
            new() { siColId = 3, szName = "FunctionId", siType = 96, lPrec = 32, lBegPos = 70, lEndPos = 103, lMaxLen = 33 },
            new() { siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 105, lEndPos = 113, lMaxLen = 8 }
        };

        // siColIdxId holds siColId values from the column list, so AUDITKEY keys on Audit (4).
        // Each lKeyLen is that column's lMaxLen plus 2, giving 10 for Audit and 35 for the others.
        EF_QUESTIONFUNCTION_idx = new List<stHdrOO4Oindex>
        {
            new() { szTableName = "EF_QUESTIONFUNCTION", siIdxId = 1, szName = "EF_QUESTIONFUNCTION_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = [4] },
            new() { szTableName = "EF_QUESTIONFUNCTION", siIdxId = 2, szName = "EF_QUESTIONFUNCTION_FUNCKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = [3] },
            new() { szTableName = "EF_QUESTIONFUNCTION", siIdxId = 3, szName = "EF_QUESTIONFUNCTION_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = [1] },
            new() { szTableName = "EF_QUESTIONFUNCTION", siIdxId = 4, szName = "EF_QUESTIONFUNCTION_QTNKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = [2] }
        };

        // siNumCol and siNumIdx are literals rather than list counts, so adding or removing a
        // column or index means updating them by hand.
        EF_QUESTIONFUNCTION_tab = new stHdrOO4Otbl
        {
            szTableName = "EF_QUESTIONFUNCTION",
            siNumCol = 4,
            lRecSize = 115,
            lBufSize = 122,
            pColumn = EF_QUESTIONFUNCTION_col,
            siNumIdx = 4,
            siPrimaryIdx = 2,
            pIndex = EF_QUESTIONFUNCTION_idx
        };
    }
}
