/*
 * Holds the fixed layout of the PTPREV table: the constructor builds ten column entries and a
 * single primary index and joins them into the stHdrOO4Otbl returned by GetTableDefn. No values
 * are computed; every offset, count and size is a literal.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    ///   Patient Review And Evaluation File DD
    /// </summary>
    public class PTPREV
    {
        public List<stHdrOO4Ocol> PTPREV_col { get; set; }
        public List<stHdrOO4Oindex> PTPREV_idx { get; set; }
        public stHdrOO4Otbl PTPREV_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPREV_tab;
        }

        /// <summary>
        /// Columns are packed with a two-byte gap after each. PrevCare, type 96 with lPrec 6, takes
        /// 7 bytes from 20 to 27, so DueDate starts at 29 rather than 28. Type 12 and type 2
        /// columns take 8 bytes each.
        /// </summary>
        public PTPREV()
        {
            // Column Definitions
            PTPREV_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol(){ siColId = 1, 	szName = "PtPrev", 	siType = 2, 	lPrec = 10, 	lBegPos = 0, 	lEndPos = 8, 	lMaxLen = 8},
                new stHdrOO4Ocol(){ siColId = 2, 	szName = "Patient", 	siType = 2, 	lPrec = 10, 	lBegPos = 10, 	lEndPos = 18, 	lMaxLen = 8},
                new stHdrOO4Ocol(){ siColId = 3, 	szName = "PrevCare", 	siType = 96, 	lPrec = 6, 	lBegPos = 20, 	lEndPos = 27, 	lMaxLen = 7},
                new stHdrOO4Ocol(){ siColId = 4, 	szName = "DueDate", 	siType = 12, 	lPrec = 1, 	lBegPos = 29, 	lEndPos = 37, 	lMaxLen = 8},
                new stHdrOO4Ocol(){ siColId = 5, 	szName = "Completed", 	siType = 2, 	lPrec = 5, 	lBegPos = 39, 	lEndPos = 47, 	lMaxLen = 8},
                new stHdrOO4Ocol(){ siColId = 6, 	szName = "CompletedDate", 	siType = 12, 	lPrec = 1, 	lBegPos = 49, 	lEndPos = 57, 	lMaxLen = 8},
                new stHdrOO4Ocol(){ siColId = 7, 	szName = "CompletedAppt", 	siType = 2, 	lPrec = 10, 	lBegPos = 59, 	lEndPos = 67, 	lMaxLen = 8},
                new stHdrOO4Ocol(){ siColId = 8, 	szName = "Deleted", 	siType = 2, 	lPrec = 5, 	lBegPos = 69, 	lEndPos = 77, 	lMaxLen = 8},
                new stHdrOO4Ocol(){ siColId = 9, 	szName = "Audit", 	siType = 2, 	lPrec = 10, 	lBegPos = 79, 	lEndPos = 87, 	lMaxLen = 8},
                new stHdrOO4Ocol(){ siColId = 10, 	szName = "ExamState", 	siType = 2, 	lPrec = 5, 	lBegPos = 89, 	lEndPos = 97, 	lMaxLen = 8}
            };

            // Index Definitions
            List<stHdrOO4Oindex> ndxlst = new List<stHdrOO4Oindex>();
            // With only one index here, it is both the primary and the sole entry, which is why
            // siPrimaryIdx below is 0.
            ndxlst.Add(new stHdrOO4Oindex(){szTableName = "PTPREV", siIdxId = 1, szName = "PTPREV_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1} });
            PTPREV_idx = ndxlst;

            // lRecSize 99 is ExamState's lEndPos of 97 plus 2. siNumCol 10 and siNumIdx 1 repeat
            // the list sizes and are not derived from them.
            PTPREV_tab = new stHdrOO4Otbl() {
                szTableName = "PTPREV",
                siNumCol	= 10,
                lRecSize	= 99,
                lBufSize	= 146,
                pColumn = PTPREV_col,
                siNumIdx = 1,
                siPrimaryIdx	= 0,
                pIndex = PTPREV_idx
            };
        }
    }
}
