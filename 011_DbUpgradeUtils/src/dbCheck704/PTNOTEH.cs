/*
 * Builds a fixed description of the PTNOTEH table: PTNOTE's nine columns preceded by a
 * "PtNoteHistory" key column, with every shared column at its PTNOTE offset plus 10. It also
 * builds two indexes and a header that references the column and index lists. Unlike the
 * neighbouring tables, the primary index comes first in the index list, so the header's
 * siPrimaryIdx is 0.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704;

public class PTNOTEH
{
    /// <summary>
    /// The header's pColumn refers to this list. siNumCol 10 and lRecSize are set separately and do
    /// not follow changes to it.
    /// </summary>
    public List<stHdrOO4Ocol> PTNOTEH_col { get; set; }
    public List<stHdrOO4Oindex> PTNOTEH_idx { get; set; }
    public stHdrOO4Otbl PTNOTEH_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return PTNOTEH_tab;
    }

    /// <summary>
    /// The lists are assigned before the header, which captures both of them.
    /// </summary>
    public PTNOTEH()
    {
        PTNOTEH_col =
        [
            new stHdrOO4Ocol
            {
                // The offsets are PTNOTE's shifted by 10. For example, "Text" runs from 69 to 4070
                // here, against 59 to 4060 in PTNOTE, and the record size grows from 4082 to 4092.
                siColId = 1, szName = "PtNoteHistory", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen =  8
            },
            new stHdrOO4Ocol
            {
                siColId = 2, szName = "PtNote", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen =  8
            },
            new stHdrOO4Ocol
            {
                siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen =  8
            },
            new stHdrOO4Ocol
            {
                siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen =  8
            },
            new stHdrOO4Ocol
            {
                siColId = 5, szName = "User", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen =  8
            },
            new stHdrOO4Ocol
            {
                siColId = 6, szName = "EntryDate", siType = 12, lPrec = 1, lBegPos = 50, lEndPos = 58, lMaxLen =  8
            },
            new stHdrOO4Ocol
            {
                siColId = 7, szName = "NoteCode", siType = 96, lPrec = 6, lBegPos = 60, lEndPos = 67, lMaxLen =  7
            },
            new stHdrOO4Ocol
            {
                siColId = 8, szName = "Text", siType = 1, lPrec = 4000, lBegPos = 69, lEndPos = 4070, lMaxLen =  4001
            },
            new stHdrOO4Ocol
            {
                siColId = 9, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4072, lEndPos = 4080, lMaxLen =  8
            },
            new stHdrOO4Ocol
            {
                siColId = 10, szName = "IsClaimNote", siType = 2, lPrec = 5, lBegPos = 4082, lEndPos = 4090, lMaxLen =  8
            }
        ];

        // This list's order sets siPrimaryIdx. Moving PTNOTEH_PRIMARY would require changing that
        // value too.
        PTNOTEH_idx =
        [
            new()
            {
                // [1] names the leading "PtNoteHistory" column. siPrimary and siUnique are both 1
                // only on this entry.
                szTableName = "PTNOTEH", siIdxId = 1, szName = "PTNOTEH_PRIMARY", siPrimary = 1, siUnique = 1,
                siFldsInKey = 1, lKeyLen = 10, siColIdxId = [1]
            },
            new()
            {
                szTableName = "PTNOTEH", siIdxId = 2, szName = "PTNOTEH_PTNOTE", siPrimary = 0, siUnique = 0,
                siFldsInKey = 1, lKeyLen = 10, siColIdxId = [2]
            }
        ];


        // siPrimaryIdx 0 matches PTNOTEH_PRIMARY being first in PTNOTEH_idx. lRecSize 4092 is 4090
        // + 2.
        PTNOTEH_tab = new stHdrOO4Otbl()
        {
            szTableName = "PTNOTEH", siNumCol = 10, lRecSize = 4092, lBufSize = 4138, pColumn = PTNOTEH_col,
            siNumIdx = 2, siPrimaryIdx = 0, pIndex = PTNOTEH_idx
        };
    }
}
