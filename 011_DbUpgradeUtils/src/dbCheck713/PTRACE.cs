/*
 * Holds the fixed layout of PTRACE: four packed columns, one primary index, and the table header
 * built from them, which GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class PTRACE
    {
        public List<stHdrOO4Ocol> PTRACE_col { get; set; }
        public List<stHdrOO4Oindex> PTRACE_idx { get; set; }
        public stHdrOO4Otbl PTRACE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTRACE_tab;
        }

        public PTRACE()
        {
            // Race is a type 96 column of lPrec 6, so it occupies 7 bytes, from 10 to 17. Deleted
            // then starts at 19 after the usual two-byte gap.
            PTRACE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Race", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 3, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 29, lEndPos = 37, lMaxLen = 8 }
            };
            PTRACE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The key spans Patient and Race. lKeyLen 19 is their lPrec values of 10 and 6
                    // plus 3, the same extra 3 that PTPRODH's two-column key shows for its type 96
                    // column.
                    szTableName = "PTRACE", siIdxId = 1, szName = "PTRACE_PRIMARY",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19,
                    siColIdxId = new short[] { 1, 2 }
                }
            };
            // With a single index, siPrimaryIdx 0 is that index's list position. lRecSize 39 is
            // Audit's lEndPos 37 plus 2.
            PTRACE_tab = new stHdrOO4Otbl
            {
                szTableName = "PTRACE", siNumCol = 4, lRecSize = 39, lBufSize = 50,
                pColumn = PTRACE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PTRACE_idx
            };
        }
    }
}
