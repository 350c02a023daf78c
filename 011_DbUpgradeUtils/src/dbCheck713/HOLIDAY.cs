/*
 * Holds the stored layout of the HOLIDAY table as plain data. The constructor builds the nine
 * column entries, then the two index entries, then a table header that points at both lists, and
 * GetTableDefn returns that header. The sizes and counts in the header are literals, so they have
 * to agree with the entries above them.
 */
using System;
using System.Collections.Generic;
using System.Reflection.Emit;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
public class HOLIDAY
{
    public List<stHdrOO4Ocol> HOLIDAY_col { get; set; }
    public List<stHdrOO4Oindex> HOLIDAY_idx { get; set; }
    public stHdrOO4Otbl HOLIDAY_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    { return HOLIDAY_tab;}
    public HOLIDAY ()
    {
        // A column spans lBegPos to lBegPos + lMaxLen, and the next one starts two bytes later (Id
        // 0 to 8, Clinic 10 to 18). siType 96 and siType 1 columns take lPrec + 1 bytes (30
        // becomes 31), while siType 2 and siType 12 columns take 8.
        HOLIDAY_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 2, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 96, lPrec = 30, lBegPos = 20, lEndPos = 51, lMaxLen = 31 },
            new stHdrOO4Ocol { siColId = 4, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 5, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 6, szName = "PartialDay", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 7, szName = "StartTime", siType = 2, lPrec = 10, lBegPos = 83, lEndPos = 91, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 8, szName = "EndTime", siType = 2, lPrec = 10, lBegPos = 93, lEndPos = 101, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 9, szName = "DisplayDesc", siType = 1, lPrec = 30, lBegPos = 103, lEndPos = 134, lMaxLen = 31 }
        };
        List<stHdrOO4Oindex>idxList = new List<stHdrOO4Oindex>();
        // lKeyLen adds lMaxLen + 2 for each listed siColId: Clinic's 10 plus StartDate's 10 gives
        // 20.
        idxList.Add(new stHdrOO4Oindex
        {
            szTableName = "HOLIDAY", siIdxId = 1, szName = "HOLIDAY_CLINIC", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, 
            siColIdxId = new Int16[] { 2, 4, },
        });
        idxList.Add(new stHdrOO4Oindex
        {
            szTableName = "HOLIDAY", siIdxId = 2, szName = "HOLIDAY_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, 
            siColIdxId = new Int16[] { 1, },
        });
        HOLIDAY_idx = idxList;
        
        // lRecSize 136 is the last lEndPos, 134, plus 2. siPrimaryIdx 1 is HOLIDAY_PRIMARY's
        // zero-based place in pIndex, not its siIdxId of 2.
        HOLIDAY_tab = new stHdrOO4Otbl
        {
            szTableName = "HOLIDAY",
            siNumCol = 9,
            lRecSize = 136,
            lBufSize = 174,
            pColumn = HOLIDAY_col,
            siNumIdx = 2, 
            siPrimaryIdx = 1,
            pIndex = HOLIDAY_idx
        };
    }
}
}
