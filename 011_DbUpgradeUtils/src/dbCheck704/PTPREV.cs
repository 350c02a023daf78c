/*
 * Builds the fixed PTPREV table layout of 10 columns and one primary index, then bundles both into
 * the table descriptor that GetTableDefn returns. All sizes and offsets are literals, so they must
 * be kept consistent with each other by hand.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class PTPREV
    {
        public List<dbCheckShared.stHdrOO4Ocol> PTPREV_col
        {
            get;
            set;
        }

        public List<dbCheckShared.stHdrOO4Oindex> PTPREV_idx
        {
            get;
            set;
        }

        public dbCheckShared.stHdrOO4Otbl PTPREV_tab
        {
            get;
            set;
        }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTPREV_tab;
        }

        public PTPREV()
        {
            // Offsets follow the two-byte-gap rule. For example, PrevCare ends at 27, so DueDate
            // begins at 29. Text-like siType 96 gets lPrec plus one bytes (6 → 7).
            PTPREV_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
            new dbCheckShared.stHdrOO4Ocol() {siColId= 1, szName= "PtPrev", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 2, szName= "Patient", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 3, szName= "PrevCare", siType= 96, lPrec= 6, lBegPos= 20, lEndPos= 27, lMaxLen= 7},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 4, szName= "DueDate", siType= 12, lPrec= 1, lBegPos= 29, lEndPos= 37, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 5, szName= "Completed", siType= 2, lPrec= 5, lBegPos= 39, lEndPos= 47, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 6, szName= "CompletedDate", siType= 12, lPrec= 1, lBegPos= 49, lEndPos= 57, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 7, szName= "CompletedAppt", siType= 2, lPrec= 10, lBegPos= 59, lEndPos= 67, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 8, szName= "Deleted", siType= 2, lPrec= 5, lBegPos= 69, lEndPos= 77, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 9, szName= "Audit", siType= 2, lPrec= 10, lBegPos= 79, lEndPos= 87, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 10, szName= "ExamState", siType= 2, lPrec= 5, lBegPos= 89, lEndPos= 97, lMaxLen= 8},

            };

            // The single key is on siColId 1, PtPrev. It has a key length of 10, which comes from
            // lPrec rather than from lMaxLen 8.
            PTPREV_idx = new List<dbCheckShared.stHdrOO4Oindex> ()
        {
        new dbCheckShared.stHdrOO4Oindex {szTableName= "PTPREV", siIdxId= 1, szName= "PTPREV_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[]{1,},},
        };
            // 97 + 2 = 99 gives lRecSize. siPrimaryIdx 0 is the list position of the only index.
            // siNumCol and siNumIdx must equal the list counts, 10 and 1.
            this.PTPREV_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "PTPREV", siNumCol = 10, lRecSize = 99, lBufSize = 146, pColumn = this.PTPREV_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.PTPREV_idx };
        }
    }
}
