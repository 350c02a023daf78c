/*
 * Builds the PTPREV table description from ten columns, one index and a header, and exposes the
 * header through GetTableDefn. Offsets are packed with a two-byte gap between columns, so each
 * lBegPos is the previous lEndPos plus 2 and lMaxLen is lEndPos minus lBegPos.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTPREV
    {
        public List<stHdrOO4Ocol> PTPREV_col { get; set; }
        public List<stHdrOO4Oindex> PTPREV_idx { get; set; }
        public stHdrOO4Otbl PTPREV_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPREV_tab;
        }

        public PTPREV()
        {
            // PrevCare is the only siType 96 column here. Its lMaxLen of 7 is lPrec 6 plus 1,
            // which shifts every later offset to an odd number; for example, DueDate starts at 29.
            PTPREV_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {     siColId = 1,  szName = "PtPrev",  siType = 2,  lPrec = 10,  lBegPos = 0,  lEndPos = 8,  lMaxLen = 8                }
                ,
                new stHdrOO4Ocol {     siColId = 2,  szName = "Patient",  siType = 2,  lPrec = 10,  lBegPos = 10,  lEndPos = 18,  lMaxLen = 8                }
                ,
                new stHdrOO4Ocol {     siColId = 3,  szName = "PrevCare",  siType = 96,  lPrec = 6,  lBegPos = 20,  lEndPos = 27,  lMaxLen = 7                }
                ,
                new stHdrOO4Ocol {     siColId = 4,  szName = "DueDate",  siType = 12,  lPrec = 1,  lBegPos = 29,  lEndPos = 37,  lMaxLen = 8                }
                ,
                new stHdrOO4Ocol {     siColId = 5,  szName = "Completed",  siType = 2,  lPrec = 5,  lBegPos = 39,  lEndPos = 47,  lMaxLen = 8                }
                ,
                new stHdrOO4Ocol {     siColId = 6,  szName = "CompletedDate",  siType = 12,  lPrec = 1,  lBegPos = 49,  lEndPos = 57,  lMaxLen = 8                }
                ,
                new stHdrOO4Ocol {     siColId = 7,  szName = "CompletedAppt",  siType = 2,  lPrec = 10,  lBegPos = 59,  lEndPos = 67,  lMaxLen = 8                }
                ,
                new stHdrOO4Ocol {     siColId = 8,  szName = "Deleted",  siType = 2,  lPrec = 5,  lBegPos = 69,  lEndPos = 77,  lMaxLen = 8                }
                ,
                new stHdrOO4Ocol {     siColId = 9,  szName = "Audit",  siType = 2,  lPrec = 10,  lBegPos = 79,  lEndPos = 87,  lMaxLen = 8                }
                ,
                new stHdrOO4Ocol {     siColId = 10,  szName = "ExamState",  siType = 2,  lPrec = 5,  lBegPos = 89,  lEndPos = 97,  lMaxLen = 8                }
                            };

            // There is a single unique primary index over column 1, so siNumIdx is 1 and
            // siPrimaryIdx 0 points at this first and only entry.
            PTPREV_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex {szTableName = "PTPREV", siIdxId = 1, szName = "PTPREV_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1}                }
                            };

            // lRecSize 99 is the last lEndPos 97 plus 2. pColumn and pIndex take the same list
            // objects assigned above, so those lists must exist before this line runs.
            PTPREV_tab = new stHdrOO4Otbl {  szTableName = "PTPREV", siNumCol = 10, lRecSize = 99, lBufSize = 146, pColumn = PTPREV_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PTPREV_idx                }
                        ;
        }
    }
}
