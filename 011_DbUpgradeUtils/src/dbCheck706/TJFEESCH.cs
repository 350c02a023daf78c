using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706;

public class TJFEESCH
{
    public List<stHdrOO4Ocol> TJFEESCH_col { get; set; }
    public List<stHdrOO4Oindex> TJFEESCH_idx { get; set; }
    public stHdrOO4Otbl TJFEESCH_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() => TJFEESCH_tab;

    public TJFEESCH()
    {
        // Width is lPrec plus 1 for siType 1 and 96 alike: FeeCode with lPrec 5 spans 10..16, and
        // Category with lPrec 1 spans 38..40.
        TJFEESCH_col = new List<stHdrOO4Ocol>{ 
            new() {siColId = 1, szName = @"TrojanId", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new() {siColId = 2, szName = @"FeeCode", siType = 1, lPrec = 5, lBegPos = 10, lEndPos = 16, lMaxLen = 6 },
            new() {siColId = 3, szName = @"Amount", siType = 2, lPrec = 10, lBegPos = 18, lEndPos = 26, lMaxLen = 8 },
            new() {siColId = 4, szName = @"CovFlag", siType = 2, lPrec = 5, lBegPos = 28, lEndPos = 36, lMaxLen = 8 },
            new() {siColId = 5, szName = @"Category", siType = 96, lPrec = 1, lBegPos = 38, lEndPos = 40, lMaxLen = 2 },
            new() {siColId = 6, szName = @"Deleted", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 } };
        // lKeyLen 18 sums lMaxLen plus 2 over both key columns: TrojanId (8 + 2) plus FeeCode (6 +
        // 2).
        TJFEESCH_idx = new List<stHdrOO4Oindex>{ new () { szTableName = @"TJFEESCH", siIdxId = 1, szName = @"TJFEESCH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 18,  siColIdxId = [1, 2] } };
        // lRecSize 52 is Deleted's lEndPos 50 plus 2.
        TJFEESCH_tab = new stHdrOO4Otbl{ szTableName = @"TJFEESCH", siNumCol =  6, lRecSize = 52, lBufSize = 66, pColumn = TJFEESCH_col, siNumIdx =  1, siPrimaryIdx = 0, pIndex = TJFEESCH_idx };
    }
}
