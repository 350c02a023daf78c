/*
 * Builds a fixed description of the PTNEEHIS table: ten columns, two indexes and a header that
 * references both lists. The columns are PTNEED's nine with a leading "PtNeeHis" key column, and
 * every PTNEED column appears here at its PTNEED offset plus 10. The record size therefore grows
 * from 181 to 191. GetTableDefn returns the header exactly as the constructor left it.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704;

public class PTNEEHIS
{
    /// <summary>
    /// The header's pColumn refers to this list. siNumCol and lRecSize are not recalculated when it
    /// changes.
    /// </summary>
    public List<stHdrOO4Ocol> PTNEEHIS_col { get; set; }
    public List<stHdrOO4Oindex> PTNEEHIS_idx { get; set; }
    public stHdrOO4Otbl PTNEEHIS_tab { get; set; }

    /// <summary>
    /// Always returns the header assigned in the constructor, unless a caller has since replaced it
    /// through the setter.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
        return PTNEEHIS_tab;
    }

    /// <summary>
    /// The columns, then the indexes, then the header: the header needs both lists to exist when it
    /// captures them.
    /// </summary>
    public PTNEEHIS()
    {
        PTNEEHIS_col =
        [
            new stHdrOO4Ocol
            {
                // Each following column begins at the previous lEndPos plus 2. For example, "Note"
                // covers 79 + 101 = 180, so "NeedSts" begins at 182.
                siColId = 1, szName = "PtNeeHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen =  8
            },
            new stHdrOO4Ocol
            {
                siColId = 2, szName = "PtNeed", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen =  8
            },
            new stHdrOO4Ocol
            {
                siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen =  8
            },
            new stHdrOO4Ocol
            {
                siColId = 4, szName = "NeedCode", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen =  7
            },
            new stHdrOO4Ocol
            {
                siColId = 5, szName = "NeedDate", siType = 12, lPrec = 1, lBegPos = 39, lEndPos = 47, lMaxLen =  8
            },
            new stHdrOO4Ocol
            {
                siColId = 6, szName = "Assigned", siType = 2, lPrec = 5, lBegPos = 49, lEndPos = 57, lMaxLen =  8
            },
            new stHdrOO4Ocol
            {
                siColId = 7, szName = "AuditId", siType = 2, lPrec = 10, lBegPos = 59, lEndPos = 67, lMaxLen =  8
            },
            new stHdrOO4Ocol
            {
                siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 69, lEndPos = 77, lMaxLen =  8
            },
            new stHdrOO4Ocol
            {
                siColId = 9, szName = "Note", siType = 1, lPrec = 100, lBegPos = 79, lEndPos = 180, lMaxLen =  101
            },
            new stHdrOO4Ocol
            {
                siColId = 10, szName = "NeedSts", siType = 96, lPrec = 6, lBegPos = 182, lEndPos = 189, lMaxLen =  7
            }
        ];

        // Neither index covers the "PtNeed" column (siColId 2). Only "Patient" and the leading key
        // column are indexed.
        PTNEEHIS_idx =
        [
            new()
            {
                // [3] refers to siColId 3, "Patient". A single key field of lPrec 10 gives lKeyLen
                // 10.
                szTableName = "PTNEEHIS", siIdxId = 1, szName = "PTNEEHIS_PATIENTKEY", siPrimary = 0, siUnique = 0,
                siFldsInKey = 1, lKeyLen = 10, siColIdxId = [3]
            },
            new()
            {
                szTableName = "PTNEEHIS", siIdxId = 2, szName = "PTNEEHIS_PRIMARY", siPrimary = 1, siUnique = 1,
                siFldsInKey = 1, lKeyLen = 10, siColIdxId = [1]
            }
        ];


        // siPrimaryIdx 1 is the zero-based position of PTNEEHIS_PRIMARY in PTNEEHIS_idx, not its
        // siIdxId. lRecSize 191 is 189 + 2.
        PTNEEHIS_tab = new stHdrOO4Otbl()
        {
            szTableName = "PTNEEHIS", siNumCol = 10, lRecSize = 191, lBufSize = 230, pColumn = PTNEEHIS_col,
            siNumIdx = 2, siPrimaryIdx = 1, pIndex = PTNEEHIS_idx
        };
    }
}
