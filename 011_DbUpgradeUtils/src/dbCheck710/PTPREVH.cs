/*
 * Builds a fixed definition of the PTPREVH table in the constructor: eleven column descriptors,
 * one primary index and a header made from both lists. GetTableDefn returns that header. Columns 2
 * to 11 repeat PTPREV's columns in the same order, each shifted up by 10 positions because PtPrevH
 * is placed in front.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using DbUpgradeUtils;

namespace DbUpgradeUtils.dbCheck710

{

    public class PTPREVH

    {
        public List<stHdrOO4Ocol> PTPREVH_col { get; set; }
        public List<stHdrOO4Oindex> PTPREVH_idx { get; set; }
        public stHdrOO4Otbl PTPREVH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPREVH_tab;
        }
        public PTPREVH()
        {
            // Compared with PTPREV, each lBegPos and lEndPos here is 10 higher. For example,
            // PrevCare runs from 30 to 37 here and from 20 to 27 there. Keep the two tables in
            // step when a shared column changes.
            PTPREVH_col = new List<stHdrOO4Ocol>()
    {
           new stHdrOO4Ocol(){siColId=1,szName="PtPrevH",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
           new stHdrOO4Ocol(){siColId=2,szName="PtPrev",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
           new stHdrOO4Ocol(){siColId=3,szName="Patient",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8},
           new stHdrOO4Ocol(){siColId=4,szName="PrevCare",siType=96,lPrec=6,lBegPos=30,lEndPos=37,lMaxLen=7},
           new stHdrOO4Ocol(){siColId=5,szName="DueDate",siType=12,lPrec=1,lBegPos=39,lEndPos=47,lMaxLen=8},
           new stHdrOO4Ocol(){siColId=6,szName="Completed",siType=2,lPrec=5,lBegPos=49,lEndPos=57,lMaxLen=8},
           new stHdrOO4Ocol(){siColId=7,szName="CompletedDate",siType=12,lPrec=1,lBegPos=59,lEndPos=67,lMaxLen=8},
           new stHdrOO4Ocol(){siColId=8,szName="CompletedAppt",siType=2,lPrec=10,lBegPos=69,lEndPos=77,lMaxLen=8},
           new stHdrOO4Ocol(){siColId=9,szName="Deleted",siType=2,lPrec=5,lBegPos=79,lEndPos=87,lMaxLen=8},
           new stHdrOO4Ocol(){siColId=10,szName="Audit",siType=2,lPrec=10,lBegPos=89,lEndPos=97,lMaxLen=8},
           new stHdrOO4Ocol(){siColId=11,szName="ExamState",siType=2,lPrec=5,lBegPos=99,lEndPos=107,lMaxLen=8},

    };
            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            // The primary key is the new first column, PtPrevH, not PtPrev. The two tables are
            // therefore keyed differently, even though their later columns match.
            indexes.Add(new stHdrOO4Oindex { szTableName = "PTPREVH", siIdxId = 1, szName = "PTPREVH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            PTPREVH_idx = indexes;
            // lRecSize 109 is ExamState's lEndPos, 107, plus 2, which is 10 more than PTPREV's 99.
            // siNumCol 11 and siNumIdx 1 must match the list counts.
            PTPREVH_tab = new stHdrOO4Otbl() { szTableName = "PTPREVH", siNumCol = 11, lRecSize = 109, lBufSize = 162, pColumn = PTPREVH_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PTPREVH_idx };
        }

    }
}
