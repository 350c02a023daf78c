/*
 * Builds a fixed description of the EOBADJ table: seven column records, one primary index on the
 * first column and a table record that links them, returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class EOBADJ
    {
        public List<stHdrOO4Ocol> EOBADJ_col { get; set; }
        public List<stHdrOO4Oindex> EOBADJ_idx { get; set; }
        public stHdrOO4Otbl EOBADJ_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBADJ_tab;
        }

        public EOBADJ()
        {
            // Date uses siType 12 and, like the siType 2 columns, has an lMaxLen of 8 whatever its
            // lPrec; Amount has lPrec 0 with the same 8. Each column begins two after the previous
            // lEndPos, so AdjReason spans 30 to 33 and Amount begins at 35.
            EOBADJ_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol {siColId=1, szName="EOBAdj", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
            new stHdrOO4Ocol {siColId=2, szName="EOBTSet", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
            new stHdrOO4Ocol {siColId=3, szName="Date", siType=12, lPrec=1, lBegPos=20, lEndPos=28, lMaxLen=8 },
            new stHdrOO4Ocol {siColId=4, szName="AdjReason", siType=96, lPrec=2, lBegPos=30, lEndPos=33, lMaxLen=3 },
            new stHdrOO4Ocol {siColId=5, szName="Amount", siType=2, lPrec=0, lBegPos=35, lEndPos=43, lMaxLen=8 },
            new stHdrOO4Ocol {siColId=6, szName="AdjStatus", siType=2, lPrec=5, lBegPos=45, lEndPos=53, lMaxLen=8 },
            new stHdrOO4Ocol {siColId=7, szName="ReferenceId", siType=1, lPrec=100, lBegPos=55, lEndPos=156, lMaxLen=101 },};
            List<stHdrOO4Oindex> listHdrOO4Oindex = new List<stHdrOO4Oindex>();


            stHdrOO4Oindex stIndex = new stHdrOO4Oindex();
            stIndex.szTableName = "EOBADJ";
            stIndex.siIdxId = 1;
            stIndex.szName = "EOBADJ_PRIMARY";
            stIndex.siPrimary = 1;
            stIndex.siUnique = 1;
            stIndex.siFldsInKey = 1;
            // The key length is EOBAdj's lMaxLen of 8 plus two.
            stIndex.lKeyLen = 10;
            stIndex.siColIdxId = new short[] { 1 };
            listHdrOO4Oindex.Add(stIndex);

            EOBADJ_idx = listHdrOO4Oindex;

            // lRecSize 158 is ReferenceId's lEndPos 156 plus two, and siNumCol 7 and siNumIdx 1
            // match the list counts.
            EOBADJ_tab = new stHdrOO4Otbl
            {
                szTableName = "EOBADJ",
                siNumCol = 7, lRecSize = 158, lBufSize = 186, pColumn = EOBADJ_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = EOBADJ_idx
            };

        }
    }
}
