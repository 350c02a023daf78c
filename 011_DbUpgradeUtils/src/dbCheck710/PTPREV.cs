/*
 * Builds a fixed definition of the PTPREV table in the constructor: ten column descriptors, one
 * primary index and a header made from both lists. GetTableDefn returns that header. The layout
 * matches columns 2 to 11 of PTPREVH, shifted down by 10 positions.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using DbUpgradeUtils;

namespace DbUpgradeUtils.dbCheck710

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
            // Columns sit end to end with a gap of 2. For example, PrevCare runs from 20 to 20 + 7
            // = 27, and DueDate starts at 29. Inserting or widening a column shifts every later
            // position and lRecSize.
            PTPREV_col = new List<stHdrOO4Ocol>()
    {
           new stHdrOO4Ocol(){siColId=1,szName="PtPrev",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
           new stHdrOO4Ocol(){siColId=2,szName="Patient",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
           new stHdrOO4Ocol(){siColId=3,szName="PrevCare",siType=96,lPrec=6,lBegPos=20,lEndPos=27,lMaxLen=7},
           new stHdrOO4Ocol(){siColId=4,szName="DueDate",siType=12,lPrec=1,lBegPos=29,lEndPos=37,lMaxLen=8},
           new stHdrOO4Ocol(){siColId=5,szName="Completed",siType=2,lPrec=5,lBegPos=39,lEndPos=47,lMaxLen=8},
           new stHdrOO4Ocol(){siColId=6,szName="CompletedDate",siType=12,lPrec=1,lBegPos=49,lEndPos=57,lMaxLen=8},
           new stHdrOO4Ocol(){siColId=7,szName="CompletedAppt",siType=2,lPrec=10,lBegPos=59,lEndPos=67,lMaxLen=8},
           new stHdrOO4Ocol(){siColId=8,szName="Deleted",siType=2,lPrec=5,lBegPos=69,lEndPos=77,lMaxLen=8},
           new stHdrOO4Ocol(){siColId=9,szName="Audit",siType=2,lPrec=10,lBegPos=79,lEndPos=87,lMaxLen=8},
           new stHdrOO4Ocol(){siColId=10,szName="ExamState",siType=2,lPrec=5,lBegPos=89,lEndPos=97,lMaxLen=8},

    };
            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            // The only index is unique and primary, on column 1 (PtPrev). Its lKeyLen of 10 equals
            // that column's lPrec.
            indexes.Add(new stHdrOO4Oindex { szTableName = "PTPREV", siIdxId = 1, szName = "PTPREV_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            PTPREV_idx = indexes;
            // lRecSize 99 is ExamState's lEndPos, 97, plus 2. siNumCol 10 and siNumIdx 1 match the
            // list counts. siPrimaryIdx 0 is the position of the single index in pIndex.
            PTPREV_tab = new stHdrOO4Otbl() { szTableName = "PTPREV", siNumCol = 10, lRecSize = 99, lBufSize = 146, pColumn = PTPREV_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PTPREV_idx };
        }






    }
}
