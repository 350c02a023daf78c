/*
 * Builds a fixed description of the PTOBJ table: seven columns, three indexes and a header that
 * references both lists. The wide "Description" column sits third, so every column after it starts
 * beyond position 4000. The unique primary index is the middle of the three index entries, which
 * the header's siPrimaryIdx of 1 reflects.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704;

public class PTOBJ
{
    /// <summary>
    /// The header's pColumn shares this list. siNumCol and lRecSize must be updated by hand when it
    /// changes.
    /// </summary>
    public List<stHdrOO4Ocol> PTOBJ_col { get; set; }
    public List<stHdrOO4Oindex> PTOBJ_idx { get; set; }
    public stHdrOO4Otbl PTOBJ_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return PTOBJ_tab;
    }

    /// <summary>
    /// The header is built after both lists because it captures them by reference.
    /// </summary>
    public PTOBJ()
    {
        PTOBJ_col =
        [
            new stHdrOO4Ocol
            {
                // "Description" spans 20 + 4001 = 4021, with lMaxLen one more than lPrec. "Status"
                // then begins at 4023.
                siColId = 1, szName = "PtObj", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen =  8
            },
            new stHdrOO4Ocol
            {
                siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen =  8
            },
            new stHdrOO4Ocol
            {
                siColId = 3, szName = "Description", siType = 1, lPrec = 4000, lBegPos = 20, lEndPos = 4021, lMaxLen =  4001
            },
            new stHdrOO4Ocol
            {
                siColId = 4, szName = "Status", siType = 96, lPrec = 6, lBegPos = 4023, lEndPos = 4030, lMaxLen =  7
            },
            new stHdrOO4Ocol
            {
                siColId = 5, szName = "TxPlan", siType = 2, lPrec = 10, lBegPos = 4032, lEndPos = 4040, lMaxLen =  8
            },
            new stHdrOO4Ocol
            {
                siColId = 6, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4042, lEndPos = 4050, lMaxLen =  8
            },
            new stHdrOO4Ocol
            {
                siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4052, lEndPos = 4060, lMaxLen =  8
            }
        ];

        // This is the only table here with three index entries. siNumIdx 3 and siPrimaryIdx 1 both
        // depend on this list's length and order.
        PTOBJ_idx =
        [
            new()
            {
                // siColIdxId lists siColId values: [2] is "Patient", and the third entry's [5] is
                // "TxPlan". Both have lPrec 10, giving lKeyLen 10.
                szTableName = "PTOBJ", siIdxId = 1, szName = "PTOBJ_PATIENT", siPrimary = 0, siUnique = 0,
                siFldsInKey = 1, lKeyLen = 10, siColIdxId = [2]
            },
            new()
            {
                szTableName = "PTOBJ", siIdxId = 2, szName = "PTOBJ_PRIMARY", siPrimary = 1, siUnique = 1,
                siFldsInKey = 1, lKeyLen = 10, siColIdxId = [1]
            },
            new()
            {
                szTableName = "PTOBJ", siIdxId = 3, szName = "PTOBJ_TXPLAN", siPrimary = 0, siUnique = 0,
                siFldsInKey = 1, lKeyLen = 10, siColIdxId = [5]
            }
        ];


        // lRecSize 4062 is the last lEndPos, 4060, plus 2. siPrimaryIdx 1 is PTOBJ_PRIMARY's
        // zero-based position in PTOBJ_idx.
        PTOBJ_tab = new stHdrOO4Otbl()
        {
            szTableName = "PTOBJ", siNumCol = 7, lRecSize = 4062, lBufSize = 4090, pColumn = PTOBJ_col,
            siNumIdx = 3, siPrimaryIdx = 1, pIndex = PTOBJ_idx
        };
    }
}
