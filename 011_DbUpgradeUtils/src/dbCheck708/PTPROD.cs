/*
 * Describes the fourteen-column PTPROD table: the constructor lays out column byte spans, defines
 * three indexes and wraps them in the header that GetTableDefn returns. Unlike the other tables
 * here, the unique primary key is on the Id column (9) rather than column 1. It is also not first
 * in the index list, so the header's siPrimaryIdx points at it by list position.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{

    public class PTPROD
    {
        public List<stHdrOO4Ocol> PTPROD_col { get; set; }

    public List<stHdrOO4Oindex> PTPROD_idx { get; set; }

    public stHdrOO4Otbl PTPROD_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() => PTPROD_tab;

    public PTPROD()
    {
        // Widths follow the same rule as elsewhere. Producer (lPrec 10) and Discipline (lPrec 15)
        // take lPrec + 1 bytes, so Producer spans 10 to 21 and StartDate starts at 23; Note's 4001
        // bytes push the record end to 4142.
        PTPROD_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = "Patient", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 2, szName = "Producer", siType = 96, lPrec = 10L, lBegPos = 10L, lEndPos = 21L, lMaxLen = 11L },
            new stHdrOO4Ocol { siColId = 3, szName = "StartDate", siType = 12, lPrec = 1L, lBegPos = 23L, lEndPos = 31L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 4, szName = "EndDate", siType = 12, lPrec = 1L, lBegPos = 33L, lEndPos = 41L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 5, szName = "IsRestricted", siType = 2, lPrec = 5L, lBegPos = 43L, lEndPos = 51L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 6, szName = "IsPrimary", siType = 2, lPrec = 5L, lBegPos = 53L, lEndPos = 61L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 7, szName = "Discipline", siType = 96, lPrec = 15L, lBegPos = 63L, lEndPos = 79L, lMaxLen = 16L },
            new stHdrOO4Ocol { siColId = 8, szName = "NeedReq", siType = 2, lPrec = 10L, lBegPos = 81L, lEndPos = 89L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 9, szName = "Id", siType = 2, lPrec = 10L, lBegPos = 91L, lEndPos = 99L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 10, szName = "CreateDate", siType = 12, lPrec = 1L, lBegPos = 101L, lEndPos = 109L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 11, szName = "User", siType = 2, lPrec = 10L, lBegPos = 111L, lEndPos = 119L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 12, szName = "StationId", siType = 2, lPrec = 10L, lBegPos = 121L, lEndPos = 129L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 13, szName = "Deleted", siType = 2, lPrec = 5L, lBegPos = 131L, lEndPos = 139L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 14, szName = "Note", siType = 1, lPrec = 4000L, lBegPos = 141L, lEndPos = 4142L, lMaxLen = 4001L }
        };
        List<stHdrOO4Oindex> list = new List<stHdrOO4Oindex>();
            // Composite key on Patient then Producer. Its lKeyLen of 23 is 10 for Patient, as in
            // the other single-column keys on such columns, plus 13, the lKeyLen the Producer-only
            // index below gives that column.
            list.Add(new stHdrOO4Oindex
            {
                szTableName = "PTPROD",
                siIdxId = 1,
                szName = "PTPROD_PATKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 23L,
                siColIdxId = new short[2] { 1, 2 }
            });
            // The primary index sits second in the list, so siPrimaryIdx below is 1, not 0.
            list.Add(new stHdrOO4Oindex
            {
                szTableName = "PTPROD",
                siIdxId = 2,
                szName = "PTPROD_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10L,
                siColIdxId = new short[1] { 9 }
            });
            // This index is non-unique, and its lKeyLen of 13 is the same Producer share used in
            // the composite key above.
            list.Add(new stHdrOO4Oindex
            {
                szTableName = "PTPROD",
                siIdxId = 3,
                szName = "PTPROD_PRODUCER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 13L,
                siColIdxId = new short[1] { 2 }
            });
        PTPROD_idx = list;
        // siPrimaryIdx 1 is the zero-based position of PTPROD_PRIMARY (siIdxId 2), so reordering
        // the list requires changing it. lRecSize 4144 is the last lEndPos plus 2.
        PTPROD_tab = new stHdrOO4Otbl
    {
        szTableName = "PTPROD",
        siNumCol = 14,
        lRecSize = 4144L,
        lBufSize = 4206L,
        pColumn = PTPROD_col,
        siNumIdx = 3,
        siPrimaryIdx = 1,
        pIndex = PTPROD_idx
    };
    }
    }
}
