/*
 * Gives a fixed layout of the EOBADJ table: seven columns, a non-unique index on EOBTSet and a
 * primary index on EOBAdj, and a header carrying both lists that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class EOBADJ
    {
        public List<stHdrOO4Ocol> EOBADJ_col { get; set; }
        public List<stHdrOO4Oindex> EOBADJ_idx { get; set; }
        public stHdrOO4Otbl EOBADJ_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (this.EOBADJ_tab);
        }

        public EOBADJ() 
        {
            // Amount is siType 2 with lPrec 0 yet still takes 8 bytes, like the other siType 2
            // columns; Date, siType 12, also takes 8, and AdjReason with lPrec 2 takes 3.
            EOBADJ_col = new List<stHdrOO4Ocol> { 
                new stHdrOO4Ocol{ siColId=1, szName="EOBAdj", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=2, szName="EOBTSet", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=3, szName="Date", siType=12, lPrec=1, lBegPos=20, lEndPos=28, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=4, szName="AdjReason", siType=96, lPrec=2, lBegPos=30, lEndPos=33, lMaxLen=3 },
                new stHdrOO4Ocol{ siColId=5, szName="Amount", siType=2, lPrec=0, lBegPos=35, lEndPos=43, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=6, szName="AdjStatus", siType=2, lPrec=5, lBegPos=45, lEndPos=53, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=7, szName="ReferenceId", siType=1, lPrec=100, lBegPos=55, lEndPos=156, lMaxLen=101 }
            };

            // Both keys index an 8-byte column, hence lKeyLen 10; the primary one is listed
            // second.
            var idxCol = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{szTableName="EOBADJ", siIdxId=1, szName="EOBADJ_EOBTSET", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{2} },
                new stHdrOO4Oindex{szTableName="EOBADJ", siIdxId=2, szName="EOBADJ_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{1} }
            };
            EOBADJ_idx = idxCol;

            // lRecSize 158 is ReferenceId's lEndPos 156 plus two, and siPrimaryIdx 1 is
            // EOBADJ_PRIMARY's zero-based position.
            EOBADJ_tab = new stHdrOO4Otbl
            {
                szTableName="EOBADJ",
                siNumCol=7,
                lRecSize=158,
                lBufSize=186,
                pColumn=EOBADJ_col,
                siNumIdx=2,
                siPrimaryIdx=1,
                pIndex=EOBADJ_idx
            };
        }
    } 
}
