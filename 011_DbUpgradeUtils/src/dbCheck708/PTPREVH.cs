/*
 * Describes the eleven-column PTPREVH table, whose columns match PTPREV with a new PtPrevH key
 * column placed first and PtPrev moved to second. Because of that extra column, every later offset
 * is 10 bytes higher than in PTPREV. The constructor fills the column and index lists, then builds
 * the header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{

    public class PTPREVH
    {
        public List<stHdrOO4Ocol> PTPREVH_col { get; set; }

    public List<stHdrOO4Oindex> PTPREVH_idx { get; set; }

    public stHdrOO4Otbl PTPREVH_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() => PTPREVH_tab;

    public PTPREVH()
    {
        // Column ids run 1 to 11 in list order, and each lBegPos sits 2 past the previous lEndPos.
        // PrevCare, at 7 bytes, breaks the even spacing: it ends at 37, so DueDate starts at 39.
        PTPREVH_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = "PtPrevH", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 2, szName = "PtPrev", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10L, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 4, szName = "PrevCare", siType = 96, lPrec = 6L, lBegPos = 30L, lEndPos = 37L, lMaxLen = 7L },
            new stHdrOO4Ocol { siColId = 5, szName = "DueDate", siType = 12, lPrec = 1L, lBegPos = 39L, lEndPos = 47L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 6, szName = "Completed", siType = 2, lPrec = 5L, lBegPos = 49L, lEndPos = 57L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 7, szName = "CompletedDate", siType = 12, lPrec = 1L, lBegPos = 59L, lEndPos = 67L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 8, szName = "CompletedAppt", siType = 2, lPrec = 10L, lBegPos = 69L, lEndPos = 77L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 9, szName = "Deleted", siType = 2, lPrec = 5L, lBegPos = 79L, lEndPos = 87L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 10, szName = "Audit", siType = 2, lPrec = 10L, lBegPos = 89L, lEndPos = 97L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 11, szName = "ExamState", siType = 2, lPrec = 5L, lBegPos = 99L, lEndPos = 107L, lMaxLen = 8L }
        };
        List<stHdrOO4Oindex> list = new List<stHdrOO4Oindex>();
            // Only PtPrevH is indexed. PtPrev gets no index here, unlike PTPRBH, where the second
            // column carries one.
            list.Add(new stHdrOO4Oindex
            {
                szTableName = "PTPREVH",
                siIdxId = 1,
                szName = "PTPREVH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10L,
                siColIdxId = new short[1] { 1 }
            });
        PTPREVH_idx = list;
        // lRecSize 109 is the last lEndPos of 107 plus the 2-byte gap. pColumn and pIndex are
        // taken from the properties set above, so this step must stay after them.
        PTPREVH_tab = new stHdrOO4Otbl
    {
        szTableName = "PTPREVH",
        siNumCol = 11,
        lRecSize = 109L,
        lBufSize = 162L,
        pColumn = PTPREVH_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = PTPREVH_idx
    };
    }
    }
}
