/*
 * Holds the PTPREVH table definition: eleven columns and one primary index, joined by the
 * constructor into the stHdrOO4Otbl returned from GetTableDefn. Its columns repeat those of
 * PTPREV, with the same names, types and precisions, behind an extra leading PtPrevH column that
 * carries the primary key.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PTPREVH
    {
        /// <summary>
        /// The leading PtPrevH column moves each later column 10 bytes past its PTPREV offset: 8
        /// bytes of data plus the 2-byte gap. For example, PrevCare starts at 30 here against 20 in
        /// PTPREV, and ends at 37 instead of 27.
        /// </summary>
        public List<stHdrOO4Ocol> PTPREVH_col { get; set; } = new List<stHdrOO4Ocol>()
        {
        new stHdrOO4Ocol(){siColId = 1, szName = "PtPrevH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 2, szName = "PtPrev", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 4, szName = "PrevCare", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7},
        new stHdrOO4Ocol(){siColId = 5, szName = "DueDate", siType = 12, lPrec = 1, lBegPos = 39, lEndPos = 47, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 6, szName = "Completed", siType = 2, lPrec = 5, lBegPos = 49, lEndPos = 57, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 7, szName = "CompletedDate", siType = 12, lPrec = 1, lBegPos = 59, lEndPos = 67, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 8, szName = "CompletedAppt", siType = 2, lPrec = 10, lBegPos = 69, lEndPos = 77, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 9, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 79, lEndPos = 87, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 10, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 89, lEndPos = 97, lMaxLen = 8},
        new stHdrOO4Ocol(){siColId = 11, szName = "ExamState", siType = 2, lPrec = 5, lBegPos = 99, lEndPos = 107, lMaxLen = 8},
        };
        public List<stHdrOO4Oindex> PTPREVH_idx { get; set; } = new List<stHdrOO4Oindex>()
        {
        new stHdrOO4Oindex(){szTableName = "PTPREVH", siIdxId = 1, szName = "PTPREVH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1}},
        };
        public stHdrOO4Otbl PTPREVH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPREVH_tab;
        }

        public PTPREVH()
        {
            // lRecSize 109 is ExamState's lEndPos of 107 plus 2, the same tail rule PTPREV uses to
            // reach 99. siPrimaryIdx 0 points at the only index entry.
            PTPREVH_tab = new stHdrOO4Otbl() { szTableName = "PTPREVH", siNumCol = 11, lRecSize = 109, lBufSize = 162, pColumn = PTPREVH_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PTPREVH_idx };
        }

    }
}
