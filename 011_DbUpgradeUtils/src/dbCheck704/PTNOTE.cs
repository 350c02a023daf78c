/*
 * Builds a fixed description of the PTNOTE table: nine columns, including a "Text" column with
 * lPrec 4000, plus two indexes and a header that references both lists. Columns follow one another
 * with a two-position gap, so the wide "Text" column pushes the later columns past position 4000.
 * The header's totals are literals that happen to match the lists.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704;

public class PTNOTE
{
    /// <summary>
    /// The header's pColumn shares this list. Keep siNumCol and lRecSize in step with it by hand.
    /// </summary>
    public List<stHdrOO4Ocol> PTNOTE_col { get; set; }
    public List<stHdrOO4Oindex> PTNOTE_idx { get; set; }
    public stHdrOO4Otbl PTNOTE_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return PTNOTE_tab;
    }

    /// <summary>
    /// The header is built last because it captures the two lists by reference.
    /// </summary>
    public PTNOTE()
    {
        PTNOTE_col =
        [
            new stHdrOO4Ocol
            {
                // siType 2 and 12 columns take 8 positions. "Text" takes lPrec + 1 = 4001, from 59
                // to 4060, which moves "Deleted" to 4062.
                siColId = 1, szName = "PtNote", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen =  8
            },
            new stHdrOO4Ocol
            {
                siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen =  8
            },
            new stHdrOO4Ocol
            {
                siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen =  8
            },
            new stHdrOO4Ocol
            {
                siColId = 4, szName = "User", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen =  8
            },
            new stHdrOO4Ocol
            {
                siColId = 5, szName = "EntryDate", siType = 12, lPrec = 1, lBegPos = 40, lEndPos = 48, lMaxLen =  8
            },
            new stHdrOO4Ocol
            {
                siColId = 6, szName = "NoteCode", siType = 96, lPrec = 6, lBegPos = 50, lEndPos = 57, lMaxLen =  7
            },
            new stHdrOO4Ocol
            {
                siColId = 7, szName = "Text", siType = 1, lPrec = 4000, lBegPos = 59, lEndPos = 4060, lMaxLen =  4001
            },
            new stHdrOO4Ocol
            {
                siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4062, lEndPos = 4070, lMaxLen =  8
            },
            new stHdrOO4Ocol
            {
                siColId = 9, szName = "IsClaimNote", siType = 2, lPrec = 5, lBegPos = 4072, lEndPos = 4080, lMaxLen =  8
            }
        ];

        // The header's pIndex shares this list. PTNOTE_PRIMARY's position in it is what
        // siPrimaryIdx records.
        PTNOTE_idx =
        [
            new()
            {
                // [2] means siColId 2, "Patient", whose lPrec of 10 gives lKeyLen 10.
                szTableName = "PTNOTE", siIdxId = 1, szName = "PTNOTE_PATIENT", siPrimary = 0, siUnique = 0,
                siFldsInKey = 1, lKeyLen = 10, siColIdxId = [2]
            },
            new()
            {
                szTableName = "PTNOTE", siIdxId = 2, szName = "PTNOTE_PRIMARY", siPrimary = 1, siUnique = 1,
                siFldsInKey = 1, lKeyLen = 10, siColIdxId = [1]
            }
        ];


        // lRecSize 4082 is the last lEndPos, 4080, plus 2. siPrimaryIdx 1 is the zero-based
        // position of the unique primary entry.
        PTNOTE_tab = new stHdrOO4Otbl()
        {
            szTableName = "PTNOTE", siNumCol = 9, lRecSize = 4082, lBufSize = 4122, pColumn = PTNOTE_col,
            siNumIdx = 2, siPrimaryIdx = 1, pIndex = PTNOTE_idx
        };
    }
}
