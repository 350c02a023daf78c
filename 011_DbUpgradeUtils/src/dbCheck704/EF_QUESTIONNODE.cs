/*
 * Gives a fixed definition of the EF_QUESTIONNODE table. The constructor fills a column list, an
 * index list and a header that refers to both, and GetTableDefn returns that header without
 * copying it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704;

public class EF_QUESTIONNODE
{
    public List<stHdrOO4Ocol> EF_QUESTIONNODE_col { get; set; }
    public List<stHdrOO4Oindex> EF_QUESTIONNODE_idx { get; set; }
    public stHdrOO4Otbl EF_QUESTIONNODE_tab { get; set; }
    
    public stHdrOO4Otbl GetTableDefn() => EF_QUESTIONNODE_tab;

    public EF_QUESTIONNODE()
    {
        // Each column's lEndPos is its lBegPos plus 33, except Audit, which is 105 plus 8. Each
        // following column starts two positions past the previous end.
        EF_QUESTIONNODE_col = new List<stHdrOO4Ocol>
        {
            new() { siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33 },
            new() { siColId = 2, szName = "QuestionId", siType = 96, lPrec = 32, lBegPos = 35, lEndPos = 68, lMaxLen = 33 },
            new() { siColId = 3, szName = "NodeId", siType = 96, lPrec = 32, lBegPos = 70, lEndPos = 103, lMaxLen = 33 },
            new() { siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 105, lEndPos = 113, lMaxLen = 8 }
        };

        // The index entries number siIdxId 1 to 4 in name order rather than column order. NODEKEY
        // keys on NodeId (3) and QTNKEY keys on QuestionId (2).
        EF_QUESTIONNODE_idx = new List<stHdrOO4Oindex>
        {
            new() { szTableName = "EF_QUESTIONNODE", siIdxId = 1, szName = "EF_QUESTIONNODE_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = [4] },
            new() { szTableName = "EF_QUESTIONNODE", siIdxId = 2, szName = "EF_QUESTIONNODE_NODEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = [3] },
            new() { szTableName = "EF_QUESTIONNODE", siIdxId = 3, szName = "EF_QUESTIONNODE_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = [1] },
            new() { szTableName = "EF_QUESTIONNODE", siIdxId = 4, szName = "EF_QUESTIONNODE_QTNKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = [2] }
        };

        // siPrimaryIdx 2 matches the zero-based position of the _PK entry in pIndex, not its
        // siIdxId of 3.
        EF_QUESTIONNODE_tab = new stHdrOO4Otbl
        {
            szTableName = "EF_QUESTIONNODE",
            siNumCol = 4,
            lRecSize = 115,
            lBufSize = 122,
            pColumn = EF_QUESTIONNODE_col,
            siNumIdx = 4,
            siPrimaryIdx = 2,
            pIndex = EF_QUESTIONNODE_idx
        };
    }
}
