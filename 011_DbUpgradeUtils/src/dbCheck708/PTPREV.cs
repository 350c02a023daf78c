/*
 * Holds the fixed layout of the ten-column PTPREV table. The constructor builds the column list, a
 * single unique primary index on column 1 and a table header tying them together, and GetTableDefn
 * returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{

    public class PTPREV
    {
        public List<stHdrOO4Ocol> PTPREV_col { get; set; }

    public List<stHdrOO4Oindex> PTPREV_idx { get; set; }

    public stHdrOO4Otbl PTPREV_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() => PTPREV_tab;

    public PTPREV()
    {
        // Each column begins 2 bytes after the previous lEndPos. PrevCare, with lPrec 6 and
        // lMaxLen 7, ends at 27, so DueDate starts at 29 rather than on a multiple of 10 as the
        // earlier columns do.
        PTPREV_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = "PtPrev", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 3, szName = "PrevCare", siType = 96, lPrec = 6L, lBegPos = 20L, lEndPos = 27L, lMaxLen = 7L },
            new stHdrOO4Ocol { siColId = 4, szName = "DueDate", siType = 12, lPrec = 1L, lBegPos = 29L, lEndPos = 37L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 5, szName = "Completed", siType = 2, lPrec = 5L, lBegPos = 39L, lEndPos = 47L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 6, szName = "CompletedDate", siType = 12, lPrec = 1L, lBegPos = 49L, lEndPos = 57L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 7, szName = "CompletedAppt", siType = 2, lPrec = 10L, lBegPos = 59L, lEndPos = 67L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 8, szName = "Deleted", siType = 2, lPrec = 5L, lBegPos = 69L, lEndPos = 77L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 9, szName = "Audit", siType = 2, lPrec = 10L, lBegPos = 79L, lEndPos = 87L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 10, szName = "ExamState", siType = 2, lPrec = 5L, lBegPos = 89L, lEndPos = 97L, lMaxLen = 8L }
        };
        // Only one index is defined, which is why siNumIdx below is 1.
        List<stHdrOO4Oindex> list = new List<stHdrOO4Oindex>();
            list.Add(new stHdrOO4Oindex
            {
                szTableName = "PTPREV",
                siIdxId = 1,
                szName = "PTPREV_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10L,
                siColIdxId = new short[1] { 1 }
            });
        PTPREV_idx = list;
        // siPrimaryIdx 0 is the list position of the only index, the one flagged siPrimary.
        // lRecSize 99 is the final lEndPos of 97 plus 2.
        PTPREV_tab = new stHdrOO4Otbl
    {
        szTableName = "PTPREV",
        siNumCol = 10,
        lRecSize = 99L,
        lBufSize = 146L,
        pColumn = PTPREV_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = PTPREV_idx
    };
    }
    }
}
