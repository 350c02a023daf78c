using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706;

public class TITEMPR
{
    public List<stHdrOO4Ocol> TITEMPR_col { get; set; }
    public List<stHdrOO4Oindex> TITEMPR_idx { get; set; }
    public stHdrOO4Otbl TITEMPR_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() => TITEMPR_tab;

    public TITEMPR()
    {
        // ProcFrom and ProcTo have lPrec 7, so each is 8 wide, and each column still starts 2 past
        // the previous lEndPos.
        TITEMPR_col = new List<stHdrOO4Ocol>{ 
            new() {siColId = 1, szName = @"TItemPr", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new() {siColId = 2, szName = @"Item", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new() {siColId = 3, szName = @"ProcFrom", siType = 96, lPrec = 7, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            new() {siColId = 4, szName = @"ProcTo", siType = 96, lPrec = 7, lBegPos = 30, lEndPos = 38, lMaxLen = 8 } };
        // lKeyLen 10 is the TItemPr column's lMaxLen 8 plus 2.
        TITEMPR_idx = new List<stHdrOO4Oindex>{ new () { szTableName = @"TITEMPR", siIdxId = 1, szName = @"TITEMPR_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,  siColIdxId = [1] } };
        // lRecSize 40 is ProcTo's lEndPos 38 plus 2.
        TITEMPR_tab = new stHdrOO4Otbl{ szTableName = @"TITEMPR", siNumCol =  4, lRecSize = 40, lBufSize = 50, pColumn = TITEMPR_col, siNumIdx =  1, siPrimaryIdx = 0, pIndex = TITEMPR_idx };
    }
}
