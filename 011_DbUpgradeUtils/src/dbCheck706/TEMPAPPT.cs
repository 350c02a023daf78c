/*
 * Holds the fixed layout of the TEMPAPPT table as in-memory data: the constructor builds nine
 * column descriptors and one primary-index descriptor, then wraps both lists in the table
 * descriptor that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706;

public class TEMPAPPT
{
    public List<stHdrOO4Ocol> TEMPAPPT_col { get; set; }
    public List<stHdrOO4Oindex> TEMPAPPT_idx { get; set; }
    public stHdrOO4Otbl TEMPAPPT_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() => TEMPAPPT_tab;

    public TEMPAPPT()
    {
        // Columns sit back to back with a gap of 2: each lBegPos is the previous lEndPos plus 2,
        // and lMaxLen is lEndPos minus lBegPos. For example, Provider at 60..71 gives 11, which is
        // its lPrec 10 plus 1.
        TEMPAPPT_col = new List<stHdrOO4Ocol>{ 
            new() {siColId = 1, szName = @"ExpertId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new() {siColId = 2, szName = @"RowId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new() {siColId = 3, szName = @"ApptNum", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            new() {siColId = 4, szName = @"Reserve", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
            new() {siColId = 5, szName = @"StartTime", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
            new() {siColId = 6, szName = @"EndTime", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
            new() {siColId = 7, szName = @"Provider", siType = 96, lPrec = 10, lBegPos = 60, lEndPos = 71, lMaxLen = 11 },
            new() {siColId = 8, szName = @"Assistant", siType = 96, lPrec = 10, lBegPos = 73, lEndPos = 84, lMaxLen = 11 },
            new() {siColId = 9, szName = @"SearchType", siType = 2, lPrec = 5, lBegPos = 86, lEndPos = 94, lMaxLen = 8 } };
        TEMPAPPT_idx = new List<stHdrOO4Oindex>{ new () { szTableName = @"TEMPAPPT", siIdxId = 1, szName = @"TEMPAPPT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 5, lKeyLen = 50, siColIdxId = [1, 2, 3, 4, 5] } };
        // Built last because pColumn and pIndex take the list objects made above; assigning a new
        // list to TEMPAPPT_col later would leave pColumn on the old one.
        TEMPAPPT_tab = new stHdrOO4Otbl{ szTableName = @"TEMPAPPT", siNumCol =  9, lRecSize = 96, lBufSize = 138, pColumn = TEMPAPPT_col, siNumIdx =  1, siPrimaryIdx = 0, pIndex = TEMPAPPT_idx };
    }
}
