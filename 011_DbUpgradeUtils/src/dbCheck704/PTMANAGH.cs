/*
 * Builds a fixed description of the PTMANAGH table when the object is constructed: eleven column
 * entries, two index entries and a table header that points at both lists and carries their
 * totals. Columns sit back to back with a two-position gap, so each lBegPos is the previous
 * lEndPos plus 2, and lRecSize is the last lEndPos plus 2. GetTableDefn only returns that header.
 * Nothing is recomputed if the lists are edited later.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704;

public class PTMANAGH
{
    /// <summary>
    /// The header's pColumn refers to this same list, so edits to it show through GetTableDefn.
    /// siNumCol, lRecSize and lBufSize are literals, though, and must be changed by hand to keep
    /// matching.
    /// </summary>
    public List<stHdrOO4Ocol> PTMANAGH_col { get; set; }
    /// <summary>
    /// The header's pIndex shares this list. siNumIdx and siPrimaryIdx depend on its length and
    /// order.
    /// </summary>
    public List<stHdrOO4Oindex> PTMANAGH_idx { get; set; }
    /// <summary>
    /// Assigning new lists to the two properties above after construction does not update this
    /// header's pColumn or pIndex, which still hold the lists set in the constructor.
    /// </summary>
    public stHdrOO4Otbl PTMANAGH_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return PTMANAGH_tab;
    }

    /// <summary>
    /// Order matters: the columns, then the indexes, then the header that captures both. If the
    /// header were built first, it would capture unset lists.
    /// </summary>
    public PTMANAGH()
    {
        PTMANAGH_col =
        [
            new stHdrOO4Ocol
            {
                // lEndPos is lBegPos plus lMaxLen (0 + 8 = 8), and the next column begins two
                // positions later at 10. Every siType 2 or 12 column here has lMaxLen 8, whatever
                // its lPrec.
                siColId = 1, szName = "PtManageHist", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen =  8
            },
            new stHdrOO4Ocol
            {
                siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen =  8
            },
            new stHdrOO4Ocol
            {
                siColId = 3, szName = "Time", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen =  8
            },
            new stHdrOO4Ocol
            {
                siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen =  8
            },
            new stHdrOO4Ocol
            {
                siColId = 5, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen =  8
            },
            new stHdrOO4Ocol
            {
                siColId = 6, szName = "User", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen =  8
            },
            new stHdrOO4Ocol
            {
                siColId = 7, szName = "IsPrimary", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen =  8
            },
            new stHdrOO4Ocol
            {
                siColId = 8, szName = "CreateDate", siType = 12, lPrec = 1, lBegPos = 70, lEndPos = 78, lMaxLen =  8
            },
            new stHdrOO4Ocol
            {
                siColId = 9, szName = "AuditUser", siType = 2, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen =  8
            },
            new stHdrOO4Ocol
            {
                siColId = 10, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 90, lEndPos = 98, lMaxLen =  8
            },
            new stHdrOO4Ocol
            {
                siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen =  8
            }
        ];

        PTMANAGH_idx =
        [
            new()
            {
                // siColIdxId holds siColId values, not list positions, so [5] is the "Patient"
                // column. siFldsInKey equals the length of that array, and lKeyLen 10 equals the
                // key column's lPrec.
                szTableName = "PTMANAGH", siIdxId = 1, szName = "PTMANAGH_PATIENT", siPrimary = 0, siUnique = 0,
                siFldsInKey = 1, lKeyLen = 10, siColIdxId = [5]
            },
            new()
            {
                szTableName = "PTMANAGH", siIdxId = 2, szName = "PTMANAGH_PRIMARY", siPrimary = 1, siUnique = 1,
                siFldsInKey = 1, lKeyLen = 10, siColIdxId = [1]
            }
        ];


        // siPrimaryIdx 1 is the zero-based position of PTMANAGH_PRIMARY in PTMANAGH_idx, not its
        // siIdxId of 2. lRecSize 110 is the last lEndPos, 108, plus 2. lBufSize is not derived
        // from anything in this file.
        PTMANAGH_tab = new stHdrOO4Otbl()
        {
            szTableName = "PTMANAGH", siNumCol = 11, lRecSize = 110, lBufSize = 170, pColumn = PTMANAGH_col,
            siNumIdx = 2, siPrimaryIdx = 1, pIndex = PTMANAGH_idx
        };
    }
}
