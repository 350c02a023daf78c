using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706;

public class TEMPLACC
{
    public List<stHdrOO4Ocol> TEMPLACC_col { get; set; }
    public List<stHdrOO4Oindex> TEMPLACC_idx { get; set; }
    public stHdrOO4Otbl TEMPLACC_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() => TEMPLACC_tab;

    public TEMPLACC()
    {
        TEMPLACC_col = new List<stHdrOO4Ocol>{ 
            new() {siColId = 1, szName = @"Template", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
            new() {siColId = 2, szName = @"SLevel", siType = 2, lPrec = 10, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
            new() {siColId = 3, szName = @"Access", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8 } };
        // lKeyLen 19 is the sum of each key column's lMaxLen plus 2: Template (7 + 2) plus SLevel
        // (8 + 2).
        TEMPLACC_idx = new List<stHdrOO4Oindex>{ new () { szTableName = @"TEMPLACC", siIdxId = 1, szName = @"TEMPLACC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19,  siColIdxId = [1, 2] } };
        // lRecSize 29 is the last column's lEndPos 27 plus 2, and siNumCol 3 matches the column
        // count.
        TEMPLACC_tab = new stHdrOO4Otbl{ szTableName = @"TEMPLACC", siNumCol =  3, lRecSize = 29, lBufSize =  42, pColumn = TEMPLACC_col, siNumIdx =  1, siPrimaryIdx = 0, pIndex = TEMPLACC_idx };
    }
}
