/*
 * Supplies the PTPERCO table definition as constant data. The constructor lays out six columns,
 * three indexes and a header over them, and GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PTPERCO
    {
        public List<stHdrOO4Ocol> PTPERCO_col { get; set; }
        public List<stHdrOO4Oindex> PTPERCO_idx { get; set; }
        public stHdrOO4Otbl PTPERCO_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPERCO_tab;
        }

        public PTPERCO()
        {
            // Offsets step by lMaxLen plus two: PerCond runs from 20 to 27, so Patient starts at
            // 29, and Audit ends at 57.
            PTPERCO_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {szName="PtPerCo", siColId=1, lPrec=10, siType=2, lMaxLen=8, lBegPos=0, lEndPos=8},
                new stHdrOO4Ocol {szName="PtPerio", siColId=2, lPrec=10, siType=2, lMaxLen=8, lBegPos=10, lEndPos=18},
                new stHdrOO4Ocol {szName="PerCond", siColId=3, lPrec=6, siType=96, lMaxLen=7, lBegPos=20, lEndPos=27},
                new stHdrOO4Ocol {szName="Patient", siColId=4, lPrec=10, siType=2, lMaxLen=8, lBegPos=29, lEndPos=37},
                new stHdrOO4Ocol {szName="Deleted", siColId=5, lPrec=5, siType=2, lMaxLen=8, lBegPos=39, lEndPos=47},
                new stHdrOO4Ocol {szName="Audit", siColId=6, lPrec=10, siType=2, lMaxLen=8, lBegPos=49, lEndPos=57}
            };

            // The PTPERCO_PATIENTKEY array holds Patient (4) before PerCond (3), so it is not
            // sorted by siColId. Its lKeyLen is 10 + 9 = 19.
            PTPERCO_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex {szTableName="PTPERCO", siIdxId=1, szName="PTPERCO_PATIENTKEY", siPrimary=0, siUnique=0, siFldsInKey=2, lKeyLen=19, siColIdxId = new short[]{4, 3}},
                new stHdrOO4Oindex {szTableName="PTPERCO", siIdxId=2, szName="PTPERCO_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[]{1}},
                new stHdrOO4Oindex {szTableName="PTPERCO", siIdxId=3, szName="PTPERCO_PTPERIO", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[]{2}}
            };

            // siPrimaryIdx 1 points at PTPERCO_PRIMARY, the second entry, and lRecSize is 57 + 2 =
            // 59.
            PTPERCO_tab = new stHdrOO4Otbl
            {
                szTableName="PTPERCO", siNumCol=6, lRecSize=59, lBufSize=82,
                pColumn=PTPERCO_col, siNumIdx=3, siPrimaryIdx=1, pIndex=PTPERCO_idx
            };
        }
    }
}
