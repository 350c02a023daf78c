using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared; //for siRecTyp, siType

namespace DbUpgradeUtils.dbCheck711
{
    /*
     * Created from OriginalHeader 28feb18 by vb2cs 0.3
     * Add all the fields skip the first index.siRecTyp. toRegion/s 180808 maxFlds a 100 to 200 ver714
     * 130301mssqlserverAll
     */

    public class EOBADJ
    {
        //from original header oo4o by HeaderReader
        public List<stHdrOO4Ocol> EOBADJ_col { get; set; }
        public List<stHdrOO4Oindex> EOBADJ_idx { get; set; }
        public stHdrOO4Otbl EOBADJ_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBADJ_tab;
        }//end of GetTableDefn
        public EOBADJ()
        {
            EOBADJ_col = new List<stHdrOO4Ocol>();
            // Positions follow lEndPos = lBegPos + lMaxLen, with a two-byte gap between columns.
            // EOBAdj takes 0 to 8, and EOBTSet starts at 10.
            EOBADJ_col.Add(new stHdrOO4Ocol { siColId = 1, szName = "EOBAdj", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }); //4 byte integer
            EOBADJ_col.Add(new stHdrOO4Ocol { siColId = 2, szName = "EOBTSet", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }); //4 byte integer
            // Date has siType 12 and takes eight bytes, 20 to 28, like TIMEUTC in ELMAH$ERROR.
            EOBADJ_col.Add(new stHdrOO4Ocol { siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }); //8byte float
            // AdjReason has lPrec 2, so lMaxLen is 3 and it ends at 30 + 3 = 33. Amount then
            // starts at 35.
            EOBADJ_col.Add(new stHdrOO4Ocol { siColId = 4, szName = "AdjReason", siType = 96, lPrec = 2, lBegPos = 30, lEndPos = 33, lMaxLen = 3 }); //1 char
            // Amount has siType 2 with lPrec 0. The same pairing appears on STATUSCODE in
            // ELMAH$ERROR, and it still takes eight bytes.
            EOBADJ_col.Add(new stHdrOO4Ocol { siColId = 5, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 35, lEndPos = 43, lMaxLen = 8 }); //4 byte integer
            EOBADJ_col.Add(new stHdrOO4Ocol { siColId = 6, szName = "AdjStatus", siType = 2, lPrec = 5, lBegPos = 45, lEndPos = 53, lMaxLen = 8 }); //4 byte integer
            // ReferenceId is the last column, so lRecSize is 156 + 2 = 158.
            EOBADJ_col.Add(new stHdrOO4Ocol { siColId = 7, szName = "ReferenceId", siType = 1, lPrec = 100, lBegPos = 55, lEndPos = 156, lMaxLen = 101 }); //1 char

            EOBADJ_idx = new List<stHdrOO4Oindex>();
            // The primary key on EOBAdj, column 1, has lKeyLen 10, which is lMaxLen 8 plus two.
            EOBADJ_idx.Add(new stHdrOO4Oindex { szTableName = "EOBADJ", siIdxId = 1, szName = "EOBADJ_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // siPrimaryIdx 0 selects the only index. siNumCol 7 and siNumIdx 1 must match the list
            // counts.
            EOBADJ_tab = new stHdrOO4Otbl { szTableName = "EOBADJ", siNumCol = 7, lRecSize = 158, lBufSize = 186, pColumn = EOBADJ_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = EOBADJ_idx };
        }//end of EOBADJ
    }//end class
}
