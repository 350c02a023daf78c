/*
 * Describes PTPROD with fourteen columns and three indexes, built as fixed lists and packed by the
 * constructor into the stHdrOO4Otbl that GetTableDefn returns. Unlike the other tables in this
 * set, the primary key is neither column 1 nor the first index. It is Id, column 9, reached
 * through the second index entry.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PTPROD
    {
        public List<stHdrOO4Ocol> PTPROD_col { get; set; } = new List<stHdrOO4Ocol>()
        {
        new stHdrOO4Ocol(){siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 2, szName = "Producer", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11},
        new stHdrOO4Ocol(){siColId = 3, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 23, lEndPos = 31, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 4, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 33, lEndPos = 41, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 5, szName = "IsRestricted", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 6, szName = "IsPrimary", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 7, szName = "Discipline", siType = 96, lPrec = 15, lBegPos = 63, lEndPos = 79, lMaxLen = 16},
        new stHdrOO4Ocol(){siColId = 8, szName = "NeedReq", siType = 2, lPrec = 10, lBegPos = 81, lEndPos = 89, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 9, szName = "Id", siType = 2, lPrec = 10, lBegPos = 91, lEndPos = 99, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 10, szName = "CreateDate", siType = 12, lPrec = 1, lBegPos = 101, lEndPos = 109, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 11, szName = "User", siType = 2, lPrec = 10, lBegPos = 111, lEndPos = 119, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 12, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 121, lEndPos = 129, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 13, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 131, lEndPos = 139, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 14, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 141, lEndPos = 4142, lMaxLen = 4001},
        };
        /// <summary>
        /// The composite PATKEY index on Patient then Producer has lKeyLen 23, that is (8 + 2) +
        /// (11 + 2). The PRODUCER index alone is 13 because Producer's lMaxLen is 11. Only the
        /// primary entry sets siUnique and siPrimary.
        /// </summary>
        public List<stHdrOO4Oindex> PTPROD_idx { get; set; } = new List<stHdrOO4Oindex>()
        {
        new stHdrOO4Oindex(){szTableName = "PTPROD", siIdxId = 1, szName = "PTPROD_PATKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 23, siColIdxId = new short[]{1, 2}},
        new stHdrOO4Oindex(){szTableName = "PTPROD", siIdxId = 2, szName = "PTPROD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{9}},
        new stHdrOO4Oindex(){szTableName = "PTPROD", siIdxId = 3, szName = "PTPROD_PRODUCER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[]{2}},
        };
        public stHdrOO4Otbl PTPROD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPROD_tab;
        }

        public PTPROD()
        {
            // siPrimaryIdx is 1 because the primary entry sits second in PTPROD_idx (zero-based),
            // whereas siIdxId for that entry is 2. Reordering the index list means changing this
            // value too. lRecSize 4144 is Note's end at 4142 plus 2.
            PTPROD_tab = new stHdrOO4Otbl() { szTableName = "PTPROD", siNumCol = 14, lRecSize = 4144, lBufSize = 4206, pColumn = PTPROD_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = PTPROD_idx };
        }

    }
}
