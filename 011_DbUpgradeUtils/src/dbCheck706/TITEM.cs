using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706;

public class TITEM
{
    public List<stHdrOO4Ocol> TITEM_col { get; set; }
    public List<stHdrOO4Oindex> TITEM_idx { get; set; }
    public stHdrOO4Otbl TITEM_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() => TITEM_tab;

    public TITEM()
    {
        // Instruction, with siType 1 and lPrec 200, spans 130..331 for an lMaxLen of 201, the same
        // lPrec-plus-1 width as the siType 96 columns.
        TITEM_col = new List<stHdrOO4Ocol>{ new() {siColId = 1, szName = @"Item", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new() {siColId = 2, szName = @"Template", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 },
            new() {siColId = 3, szName = @"Question", siType = 96, lPrec = 6, lBegPos = 19, lEndPos = 26, lMaxLen = 7 },
            new() {siColId = 4, szName = @"QuestionText", siType = 96, lPrec = 40, lBegPos = 28, lEndPos = 69, lMaxLen = 41 },
            new() {siColId = 5, szName = @"Row", siType = 2, lPrec = 10, lBegPos = 71, lEndPos = 79, lMaxLen = 8 },
            new() {siColId = 6, szName = @"TrxSpecific", siType = 2, lPrec = 5, lBegPos = 81, lEndPos = 89, lMaxLen = 8 },
            new() {siColId = 7, szName = @"Marking", siType = 2, lPrec = 5, lBegPos = 91, lEndPos = 99, lMaxLen = 8 },
            new() {siColId = 8, szName = @"Scheme", siType = 96, lPrec = 6, lBegPos = 101, lEndPos = 108, lMaxLen = 7 },
            new() {siColId = 9, szName = @"IsHeading", siType = 2, lPrec = 5, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
            new() {siColId = 10, szName = @"IsRequired", siType = 2, lPrec = 5, lBegPos = 120, lEndPos = 128, lMaxLen = 8 },
            new() {siColId = 11, szName = @"Instruction", siType = 1, lPrec = 200, lBegPos = 130, lEndPos = 331, lMaxLen = 201 },
            new() {siColId = 12, szName = @"IsLimited", siType = 2, lPrec = 5, lBegPos = 333, lEndPos = 341, lMaxLen = 8 }};
        // The second index lists its key columns as {2, 1}, Template before Item, so its key order
        // differs from column order. Its lKeyLen 19 is (7 + 2) + (8 + 2), and it is neither
        // primary nor unique.
        TITEM_idx = new List<stHdrOO4Oindex>{ new () { szTableName = @"TITEM", siIdxId = 1, szName = @"TITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,  siColIdxId = new short[]{1} },
                                                      new () { szTableName = @"TITEM", siIdxId = 2, szName = @"TITEM_TEMPLATEITEMKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19,  siColIdxId = new short[] {2,1}} };
        // siNumIdx 2 matches the two index entries, and siPrimaryIdx 0 is the position of
        // TITEM_PRIMARY in pIndex.
        TITEM_tab = new stHdrOO4Otbl{ szTableName = @"TITEM", siNumCol =  12, lRecSize = 343, lBufSize = 378, pColumn = TITEM_col, siNumIdx =  2, siPrimaryIdx = 0, pIndex = TITEM_idx};
    }
}
