/*
 * Describes the EF_QUESTIONGRID table as four column entries, four single-column index entries and
 * a header that links to both lists. The constructor fills all three, and GetTableDefn returns the
 * header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704;
public class EF_QUESTIONGRID
{
    public List<stHdrOO4Ocol> EF_QUESTIONGRID_col { get; set; }
    public List<stHdrOO4Oindex> EF_QUESTIONGRID_idx { get; set; }
    public stHdrOO4Otbl EF_QUESTIONGRID_tab { get; set; }

    /// <summary>
    /// Callers share this one header object, so edits made through its lists also change the lists
    /// held in the properties.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn() => EF_QUESTIONGRID_tab;

    public EF_QUESTIONGRID()
    {
        // Audit ends at 113. The header's lRecSize of 115 is that end plus the same two-position
        // gap seen between columns.
        EF_QUESTIONGRID_col = new List<stHdrOO4Ocol>
        {
            new() { siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33 },
            new() { siColId = 2, szName = "QuestionId", siType = 96, lPrec = 32, lBegPos = 35, lEndPos = 68, lMaxLen = 33 },
            new() { siColId = 3, szName = "GridId", siType = 96, lPrec = 32, lBegPos = 70, lEndPos = 103, lMaxLen = 33 },
            new() { siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 105, lEndPos = 113, lMaxLen = 8 }
        };

        EF_QUESTIONGRID_idx = new List<stHdrOO4Oindex>
        {
            new() { szTableName = "EF_QUESTIONGRID", siIdxId = 1, szName = "EF_QUESTIONGRID_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = [4] },
            new() { szTableName = "EF_QUESTIONGRID", siIdxId = 2, szName = "EF_QUESTIONGRID_GRIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = [3] },
            new() { szTableName = "EF_QUESTIONGRID", siIdxId = 3, szName = "EF_QUESTIONGRID_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = [1] },
            new() { szTableName = "EF_QUESTIONGRID", siIdxId = 4, szName = "EF_QUESTIONGRID_QTNKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = [2] }
        };

        // pColumn and pIndex point at the same lists as the properties, so replacing a property
        // afterward leaves the header on the old list. siPrimaryIdx 2 is the zero-based list
        // position of the _PK entry, whose siIdxId is 3.
        EF_QUESTIONGRID_tab = new stHdrOO4Otbl
        {
            szTableName = "EF_QUESTIONGRID",
            siNumCol = 4,
            lRecSize = 115,
            lBufSize = 122,
            pColumn = EF_QUESTIONGRID_col,
            siNumIdx = 4,
            siPrimaryIdx = 2,
            pIndex = EF_QUESTIONGRID_idx
        };
    }
}
