/*
 * Describes the PTPREVH table as constant data: the constructor lays out eleven columns and one
 * primary index and packs them into the stHdrOO4Otbl header that GetTableDefn returns. The column
 * layout matches PTPREV's with one extra leading column, so every later field sits ten bytes
 * further along.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    ///   Patient Review And Evaluation History
    /// </summary>
    public class PTPREVH
    {
        public List<stHdrOO4Ocol> PTPREVH_col { get; set; }
        public List<stHdrOO4Oindex> PTPREVH_idx { get; set; }
        public stHdrOO4Otbl PTPREVH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPREVH_tab;
        }

        /// <summary>
        /// Column 1 occupies 0 to 8, and the two-byte gap puts PtPrev at 10. That pushes the rest
        /// of the record ten bytes past the PTPREV positions. The type 96 PrevCare spans lPrec 6 +
        /// 1 = 7 bytes.
        /// </summary>
        public PTPREVH()
        {
            // Column Definitions
            PTPREVH_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol(){ siColId = 1, 	szName = "PtPrevH", 	siType = 2, 	lPrec = 10, 	lBegPos = 0, 	lEndPos = 8, 	lMaxLen = 8},
                new stHdrOO4Ocol(){ siColId = 2, 	szName = "PtPrev", 	siType = 2, 	lPrec = 10, 	lBegPos = 10, 	lEndPos = 18, 	lMaxLen = 8},
                new stHdrOO4Ocol(){ siColId = 3, 	szName = "Patient", 	siType = 2, 	lPrec = 10, 	lBegPos = 20, 	lEndPos = 28, 	lMaxLen = 8},
                new stHdrOO4Ocol(){ siColId = 4, 	szName = "PrevCare", 	siType = 96, 	lPrec = 6, 	lBegPos = 30, 	lEndPos = 37, 	lMaxLen = 7},
                new stHdrOO4Ocol(){ siColId = 5, 	szName = "DueDate", 	siType = 12, 	lPrec = 1, 	lBegPos = 39, 	lEndPos = 47, 	lMaxLen = 8},
                new stHdrOO4Ocol(){ siColId = 6, 	szName = "Completed", 	siType = 2, 	lPrec = 5, 	lBegPos = 49, 	lEndPos = 57, 	lMaxLen = 8},
                new stHdrOO4Ocol(){ siColId = 7, 	szName = "CompletedDate", 	siType = 12, 	lPrec = 1, 	lBegPos = 59, 	lEndPos = 67, 	lMaxLen = 8},
                new stHdrOO4Ocol(){ siColId = 8, 	szName = "CompletedAppt", 	siType = 2, 	lPrec = 10, 	lBegPos = 69, 	lEndPos = 77, 	lMaxLen = 8},
                new stHdrOO4Ocol(){ siColId = 9, 	szName = "Deleted", 	siType = 2, 	lPrec = 5, 	lBegPos = 79, 	lEndPos = 87, 	lMaxLen = 8},
                new stHdrOO4Ocol(){ siColId = 10, 	szName = "Audit", 	siType = 2, 	lPrec = 10, 	lBegPos = 89, 	lEndPos = 97, 	lMaxLen = 8},
                new stHdrOO4Ocol(){ siColId = 11, 	szName = "ExamState", 	siType = 2, 	lPrec = 5, 	lBegPos = 99, 	lEndPos = 107, 	lMaxLen = 8}
            };

            // Index Definitions
            List<stHdrOO4Oindex> ndxlst = new List<stHdrOO4Oindex>();
            // The single index is unique and keys on column 1, PtPrevH; no index is defined on
            // PtPrev or Patient.
            ndxlst.Add(new stHdrOO4Oindex(){szTableName = "PTPREVH", siIdxId = 1, szName = "PTPREVH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1} });
            PTPREVH_idx = ndxlst;

            // lRecSize 109 is ExamState's lEndPos of 107 plus 2, ten more than PTPREV's 99.
            // siNumCol 11 must track the list.
            PTPREVH_tab = new stHdrOO4Otbl() {
                szTableName = "PTPREVH",
                siNumCol	= 11,
                lRecSize	= 109,
                lBufSize	= 162,
                pColumn = PTPREVH_col,
                siNumIdx = 1,
                siPrimaryIdx	= 0,
                pIndex = PTPREVH_idx
            };
        }
    }
}
