/*
 * Builds the PTPREVH table description: eleven columns, one primary index and a header referencing
 * both lists, returned by GetTableDefn. The columns match PTPREV's plus one extra leading column,
 * so every later offset sits ten bytes further along; for example, Patient starts at 20 here
 * against 10 in PTPREV.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTPREVH
    {
        public List<stHdrOO4Ocol> PTPREVH_col { get; set; }
        public List<stHdrOO4Oindex> PTPREVH_idx { get; set; }
        public stHdrOO4Otbl PTPREVH_tab { get; set; }
        /// <summary>
        /// Returns the current header. Because the property has a public setter, a caller that
        /// replaces PTPREVH_tab changes what this returns.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPREVH_tab;
        }

        public PTPREVH()
        {
            // lBegPos advances to the previous lEndPos plus 2; for example, PrevCare ends at 37,
            // so DueDate starts at 39. siColId runs from 1 to 11 without gaps, and the index entry
            // below names its column by one of these ids.
            PTPREVH_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {     siColId = 1,  szName = "PtPrevH",  siType = 2,  lPrec = 10,  lBegPos = 0,  lEndPos = 8,  lMaxLen = 8                }
                ,
                new stHdrOO4Ocol {     siColId = 2,  szName = "PtPrev",  siType = 2,  lPrec = 10,  lBegPos = 10,  lEndPos = 18,  lMaxLen = 8                }
                ,
                new stHdrOO4Ocol {     siColId = 3,  szName = "Patient",  siType = 2,  lPrec = 10,  lBegPos = 20,  lEndPos = 28,  lMaxLen = 8                }
                ,
                new stHdrOO4Ocol {     siColId = 4,  szName = "PrevCare",  siType = 96,  lPrec = 6,  lBegPos = 30,  lEndPos = 37,  lMaxLen = 7                }
                ,
                new stHdrOO4Ocol {     siColId = 5,  szName = "DueDate",  siType = 12,  lPrec = 1,  lBegPos = 39,  lEndPos = 47,  lMaxLen = 8                }
                ,
                new stHdrOO4Ocol {     siColId = 6,  szName = "Completed",  siType = 2,  lPrec = 5,  lBegPos = 49,  lEndPos = 57,  lMaxLen = 8                }
                ,
                new stHdrOO4Ocol {     siColId = 7,  szName = "CompletedDate",  siType = 12,  lPrec = 1,  lBegPos = 59,  lEndPos = 67,  lMaxLen = 8                }
                ,
                new stHdrOO4Ocol {     siColId = 8,  szName = "CompletedAppt",  siType = 2,  lPrec = 10,  lBegPos = 69,  lEndPos = 77,  lMaxLen = 8                }
                ,
                new stHdrOO4Ocol {     siColId = 9,  szName = "Deleted",  siType = 2,  lPrec = 5,  lBegPos = 79,  lEndPos = 87,  lMaxLen = 8                }
                ,
                new stHdrOO4Ocol {     siColId = 10,  szName = "Audit",  siType = 2,  lPrec = 10,  lBegPos = 89,  lEndPos = 97,  lMaxLen = 8                }
                ,
                new stHdrOO4Ocol {     siColId = 11,  szName = "ExamState",  siType = 2,  lPrec = 5,  lBegPos = 99,  lEndPos = 107,  lMaxLen = 8                }
                            };

            PTPREVH_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex {szTableName = "PTPREVH", siIdxId = 1, szName = "PTPREVH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1}                }
                            };

            // siNumCol 11 and siNumIdx 1 match the list counts, and lRecSize 109 is the last
            // lEndPos 107 plus 2.
            PTPREVH_tab = new stHdrOO4Otbl {  szTableName = "PTPREVH", siNumCol = 11, lRecSize = 109, lBufSize = 162, pColumn = PTPREVH_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PTPREVH_idx                }
                        ;
        }
    }
}
