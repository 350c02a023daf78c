using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706;

public class TEMPLATE
{
    public List<stHdrOO4Ocol> TEMPLATE_col { get; set; }
    public List<stHdrOO4Oindex> TEMPLATE_idx { get; set; }
    public stHdrOO4Otbl TEMPLATE_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() => TEMPLATE_tab;

    public TEMPLATE()
    {
        // lMaxLen follows siType: every siType 2 column here is 8 wide whether lPrec is 5 or 10,
        // while siType 96 columns take lPrec plus 1, so Description with lPrec 30 spans 9..40, an
        // lMaxLen of 31.
        TEMPLATE_col = new List<stHdrOO4Ocol>{ 
            new() {siColId = 1, szName = @"Template", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
            new() {siColId = 2, szName = @"Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
            new() {siColId = 3, szName = @"IsDefaultPeriodic", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
            new() {siColId = 4, szName = @"NoOfSwipes", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
            new() {siColId = 5, szName = @"Import", siType = 96, lPrec = 10, lBegPos = 62, lEndPos = 73, lMaxLen = 11 },
            new() {siColId = 6, szName = @"Qualifier", siType = 2, lPrec = 5, lBegPos = 75, lEndPos = 83, lMaxLen = 8 },
            new() {siColId = 7, szName = @"IsExam", siType = 2, lPrec = 5, lBegPos = 85, lEndPos = 93, lMaxLen = 8 },
            new() {siColId = 8, szName = @"InActive", siType = 2, lPrec = 5, lBegPos = 95, lEndPos = 103, lMaxLen = 8 },
            new() {siColId = 9, szName = @"NoOfInstructors", siType = 2, lPrec = 5, lBegPos = 105, lEndPos = 113, lMaxLen = 8 },
            new() {siColId = 10, szName = @"Type", siType = 2, lPrec = 5, lBegPos = 115, lEndPos = 123, lMaxLen = 8 },
            new() {siColId = 11, szName = @"IsDefaultSessional", siType = 2, lPrec = 5, lBegPos = 125, lEndPos = 133, lMaxLen = 8 },
            new() {siColId = 12, szName = @"Incomplete", siType = 2, lPrec = 5, lBegPos = 135, lEndPos = 143, lMaxLen = 8 },
            new() {siColId = 13, szName = @"SelfEval", siType = 2, lPrec = 5, lBegPos = 145, lEndPos = 153, lMaxLen = 8 },
            new() {siColId = 14, szName = @"CanContinue", siType = 2, lPrec = 5, lBegPos = 155, lEndPos = 163, lMaxLen = 8 },
            new() {siColId = 15, szName = @"OnlyEvalDisplayedTx", siType = 2, lPrec = 5, lBegPos = 165, lEndPos = 173, lMaxLen = 8 } };
        // siColIdxId [1] points at Template by its siColId, and lKeyLen 9 is its lMaxLen 7 plus 2.
        TEMPLATE_idx = new List<stHdrOO4Oindex>{ new () { szTableName = @"TEMPLATE", siIdxId = 1, szName = @"TEMPLATE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9,  siColIdxId = [1] } };
        // siNumCol 15 must agree with the column list. lRecSize 175 is OnlyEvalDisplayedTx's
        // lEndPos 173 plus 2, and siPrimaryIdx 0 is the index's position in pIndex rather than its
        // siIdxId 1.
        TEMPLATE_tab = new stHdrOO4Otbl{ szTableName = @"TEMPLATE", siNumCol = 15, lRecSize =  175, lBufSize = 250, pColumn = TEMPLATE_col, siNumIdx =  1, siPrimaryIdx = 0, pIndex = TEMPLATE_idx };
    }
}
