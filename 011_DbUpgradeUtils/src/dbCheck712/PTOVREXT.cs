/*
 * Builds the fixed PTOVREXT layout: ten columns placed at byte offsets, a two-column key index and
 * a primary index. A header refers to both lists, and GetTableDefn returns it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PTOVREXT
    {
        public List<stHdrOO4Ocol> PTOVREXT_col { get; set; }
        public List<stHdrOO4Oindex> PTOVREXT_idx { get; set; }
        public stHdrOO4Otbl PTOVREXT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTOVREXT_tab;
        }

        public PTOVREXT()
        {
            // Columns of width 7 and 11 leave odd offsets. For example, Overdue ends at 27, so
            // Provider starts at 29, because each start is the previous lEndPos plus two.
            PTOVREXT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {szName="PtOvrExt", siColId=1, lPrec=10, siType=2, lMaxLen=8, lBegPos=0, lEndPos=8},
                new stHdrOO4Ocol {szName="Patient", siColId=2, lPrec=10, siType=2, lMaxLen=8, lBegPos=10, lEndPos=18},
                new stHdrOO4Ocol {szName="Overdue", siColId=3, lPrec=6, siType=96, lMaxLen=7, lBegPos=20, lEndPos=27},
                new stHdrOO4Ocol {szName="Provider", siColId=4, lPrec=10, siType=96, lMaxLen=11, lBegPos=29, lEndPos=40},
                new stHdrOO4Ocol {szName="Date", siColId=5, lPrec=1, siType=12, lMaxLen=8, lBegPos=42, lEndPos=50},
                new stHdrOO4Ocol {szName="Extend", siColId=6, lPrec=10, siType=2, lMaxLen=8, lBegPos=52, lEndPos=60},
                new stHdrOO4Ocol {szName="Period", siColId=7, lPrec=5, siType=2, lMaxLen=8, lBegPos=62, lEndPos=70},
                new stHdrOO4Ocol {szName="ExpiryDate", siColId=8, lPrec=1, siType=12, lMaxLen=8, lBegPos=72, lEndPos=80},
                new stHdrOO4Ocol {szName="ForAll", siColId=9, lPrec=5, siType=2, lMaxLen=8, lBegPos=82, lEndPos=90},
                new stHdrOO4Ocol {szName="Reason", siColId=10, lPrec=30, siType=1, lMaxLen=31, lBegPos=92, lEndPos=123}
            };

            // A multi-column key lists siColId values in key order, and siFldsInKey gives their
            // count. lKeyLen sums each column's lMaxLen plus two: Patient 10 + Overdue 9 = 19.
            PTOVREXT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex {szTableName="PTOVREXT", siIdxId=1, szName="PTOVREXT_PATIENTKEY", siPrimary=0, siUnique=0, siFldsInKey=2, lKeyLen=19, siColIdxId = new short[]{2, 3}},
                new stHdrOO4Oindex {szTableName="PTOVREXT", siIdxId=2, szName="PTOVREXT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[]{1}}
            };

            // siPrimaryIdx 1 is the zero-based position of PTOVREXT_PRIMARY. lRecSize is Reason's
            // lEndPos of 123 + 2 = 125, and siNumCol 10 matches the column count.
            PTOVREXT_tab = new stHdrOO4Otbl
            {
                szTableName="PTOVREXT", siNumCol=10, lRecSize=125, lBufSize=166,
                pColumn=PTOVREXT_col, siNumIdx=2, siPrimaryIdx=1, pIndex=PTOVREXT_idx
            };
        }
    }
}
