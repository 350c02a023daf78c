/*
 * Defines the EF_FORMREPORT table as fixed data: seven columns, three indexes, and a table entry
 * that points at both lists and records their counts, size and primary-index position.
 * GetTableDefn returns the entry that the constructor assembles after the two lists. Unlike its
 * neighbours, the index list here includes an entry that names no key columns.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_FORMREPORT
    {
        public List<stHdrOO4Ocol> EF_FORMREPORT_col { get; set; }
        public List<stHdrOO4Oindex> EF_FORMREPORT_idx { get; set; }
        public stHdrOO4Otbl EF_FORMREPORT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return (EF_FORMREPORT_tab);
        }
        public EF_FORMREPORT()
        {
            // The text columns have lPrec 1000 and lMaxLen 1001, so ReportName spans 35 to 1036.
            // CONTENT has lPrec 1 but lMaxLen 484, so its width does not follow that pattern. The
            // two-byte gaps still hold, which puts FormId at 4533.
            EF_FORMREPORT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33 , lMaxLen = 33},
                new stHdrOO4Ocol{siColId = 2, szName = "ReportName", siType = 1, lPrec = 1000, lBegPos = 35, lEndPos = 1036 , lMaxLen = 1001},
                new stHdrOO4Ocol{siColId = 3, szName = "FilePath", siType = 1, lPrec = 1000, lBegPos = 1038, lEndPos = 2039 , lMaxLen = 1001},
                new stHdrOO4Ocol{siColId = 4, szName = "CONTENT", siType = 113, lPrec = 1, lBegPos = 2041, lEndPos = 2525 , lMaxLen = 484},
                new stHdrOO4Ocol{siColId = 5, szName = "BeforeProcedure", siType = 1, lPrec = 1000, lBegPos = 2527, lEndPos = 3528 , lMaxLen = 1001},
                new stHdrOO4Ocol{siColId = 6, szName = "AfterProcedure", siType = 1, lPrec = 1000, lBegPos = 3530, lEndPos = 4531 , lMaxLen = 1001},
                new stHdrOO4Ocol{siColId = 7, szName = "FormId", siType = 96, lPrec = 32, lBegPos = 4533, lEndPos = 4566 , lMaxLen = 33}
            };
            // The third entry has siFldsInKey 0, lKeyLen 0 and an empty siColIdxId, yet siUnique
            // 1. Anything walking its key columns finds none.
            EF_FORMREPORT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{szTableName = "EF_FORMREPORT", siIdxId = 1, szName = "EF_FORMREPORT_FKEY", siPrimary = 0, siUnique = 0,  siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{7} },
                new stHdrOO4Oindex{szTableName = "EF_FORMREPORT", siIdxId = 2, szName = "EF_FORMREPORT_PK", siPrimary = 1, siUnique = 1,  siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{1} },
                new stHdrOO4Oindex{szTableName = "EF_FORMREPORT", siIdxId = 3, szName = "SYS_IL0000035132C00004$$", siPrimary = 0, siUnique = 1,  siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[]{} }
            };

            // siPrimaryIdx 1 points at EF_FORMREPORT_PK, which sits second in the list rather than
            // last. lRecSize 4568 is FormId's end, 4566, plus 2.
            EF_FORMREPORT_tab = new stHdrOO4Otbl
            {
                szTableName = "EF_FORMREPORT", siNumCol = 7, lRecSize = 4568, lBufSize = 4578,
                pColumn = EF_FORMREPORT_col,
                siNumIdx = 3, siPrimaryIdx = 1,
                pIndex = EF_FORMREPORT_idx
            };
        }
    }
}
