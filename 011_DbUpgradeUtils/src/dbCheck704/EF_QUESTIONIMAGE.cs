/*
 * Sets up the column, index and table-header definitions for EF_QUESTIONIMAGE in the constructor
 * and exposes the header through GetTableDefn. The header's pColumn and pIndex are the same list
 * objects held in the column and index properties.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704;

public class EF_QUESTIONIMAGE
{
    public List<stHdrOO4Ocol> EF_QUESTIONIMAGE_col { get; set; }
    public List<stHdrOO4Oindex> EF_QUESTIONIMAGE_idx { get; set; }
    public stHdrOO4Otbl EF_QUESTIONIMAGE_tab { get; set; }
    
    public stHdrOO4Otbl GetTableDefn() => EF_QUESTIONIMAGE_tab;

    public EF_QUESTIONIMAGE()
    {
        // The three identifier columns share lPrec 32 and lMaxLen 33. They are laid out back to
        // back with a two-position gap: 0 to 33, 35 to 68 and 70 to 103.
        EF_QUESTIONIMAGE_col = new List<stHdrOO4Ocol>
        {
            new() { siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33 },
            new() { siColId = 2, szName = "QuestionId", siType = 96, lPrec = 32, lBegPos = 35, lEndPos = 68, lMaxLen = 33 },
            new() { siColId = 3, szName = "ImageId", siType = 96, lPrec = 32, lBegPos = 70, lEndPos = 103, lMaxLen = 33 },
            new() { siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 105, lEndPos = 113, lMaxLen = 8 }
        };

        // Only the _PK entry has siPrimary and siUnique set to 1. AIDKEY, IMGIDKEY and QIDKEY key
        // on Audit (4), ImageId (3) and QuestionId (2), and each key uses the matching lKeyLen of
        // 10 or 35.
        EF_QUESTIONIMAGE_idx = new List<stHdrOO4Oindex>
        {
            new() { szTableName = "EF_QUESTIONIMAGE", siIdxId = 1, szName = "EF_QUESTIONIMAGE_AIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = [4] },
            new() { szTableName = "EF_QUESTIONIMAGE", siIdxId = 2, szName = "EF_QUESTIONIMAGE_IMGIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = [3] },
            new() { szTableName = "EF_QUESTIONIMAGE", siIdxId = 3, szName = "EF_QUESTIONIMAGE_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = [1] },
            new() { szTableName = "EF_QUESTIONIMAGE", siIdxId = 4, szName = "EF_QUESTIONIMAGE_QIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = [2] }
        };

        // siNumCol and siNumIdx repeat the list counts as literals, so they have to change
        // together with the lists.
        EF_QUESTIONIMAGE_tab = new stHdrOO4Otbl
        {
            szTableName = "EF_QUESTIONIMAGE",
            siNumCol = 4,
            lRecSize = 115,
            lBufSize = 122,
            pColumn = EF_QUESTIONIMAGE_col,
            siNumIdx = 4,
            siPrimaryIdx = 2,
            pIndex = EF_QUESTIONIMAGE_idx
        };
    }
}
