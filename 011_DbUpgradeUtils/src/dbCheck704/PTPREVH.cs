/*
 * Builds the PTPREVH table layout: the PTPREV columns in the same order, preceded by a new PtPrevH
 * column. GetTableDefn returns the descriptor that ties together the column list and the one-entry
 * index list. Every number is literal and must agree with the positions laid out here.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class PTPREVH
    {
        public List<dbCheckShared.stHdrOO4Ocol> PTPREVH_col
        {
            get;
            set;
        }

        public List<dbCheckShared.stHdrOO4Oindex> PTPREVH_idx
        {
            get;
            set;
        }

        public dbCheckShared.stHdrOO4Otbl PTPREVH_tab
        {
            get;
            set;
        }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTPREVH_tab;
        }

        public PTPREVH()
        {
            // Adding PtPrevH at offset 0 pushes each PTPREV column ten bytes later. For example,
            // PtPrev moves from 0 to 10 and ExamState from 89 to 99, while each column's width
            // stays unchanged.
            PTPREVH_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
            new dbCheckShared.stHdrOO4Ocol() {siColId= 1, szName= "PtPrevH", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 2, szName= "PtPrev", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 3, szName= "Patient", siType= 2, lPrec= 10, lBegPos= 20, lEndPos= 28, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 4, szName= "PrevCare", siType= 96, lPrec= 6, lBegPos= 30, lEndPos= 37, lMaxLen= 7},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 5, szName= "DueDate", siType= 12, lPrec= 1, lBegPos= 39, lEndPos= 47, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 6, szName= "Completed", siType= 2, lPrec= 5, lBegPos= 49, lEndPos= 57, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 7, szName= "CompletedDate", siType= 12, lPrec= 1, lBegPos= 59, lEndPos= 67, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 8, szName= "CompletedAppt", siType= 2, lPrec= 10, lBegPos= 69, lEndPos= 77, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 9, szName= "Deleted", siType= 2, lPrec= 5, lBegPos= 79, lEndPos= 87, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 10, szName= "Audit", siType= 2, lPrec= 10, lBegPos= 89, lEndPos= 97, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 11, szName= "ExamState", siType= 2, lPrec= 5, lBegPos= 99, lEndPos= 107, lMaxLen= 8},

            };

            // The primary key is the new PtPrevH column (siColId 1), not PtPrev. PtPrev therefore
            // carries no index in this table.
            PTPREVH_idx = new List<dbCheckShared.stHdrOO4Oindex> ()
        {
        new dbCheckShared.stHdrOO4Oindex {szTableName= "PTPREVH", siIdxId= 1, szName= "PTPREVH_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[]{1,},},
        };
            // lRecSize grows by the same ten bytes, 99 to 109 (107 + 2). siNumCol becomes 11 to
            // cover the extra row.
            this.PTPREVH_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "PTPREVH", siNumCol = 11, lRecSize = 109, lBufSize = 162, pColumn = this.PTPREVH_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.PTPREVH_idx };
        }
    }
}
