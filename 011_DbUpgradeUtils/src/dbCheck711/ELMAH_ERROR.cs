/*
 * Describes the ELMAH$ERROR table as in-memory schema data. The constructor fills a list of eleven
 * column descriptors and a list of two index descriptors, then builds a table descriptor that
 * holds references to both lists. GetTableDefn returns that table descriptor. Both lists must be
 * built before the table descriptor, because it stores whatever the list properties hold at that
 * moment.
 */
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared; //for siRecTyp, siType

namespace DbUpgradeUtils.dbCheck711
{
    /*
     * Created from OriginalHeader 13mar19 by vb2cs 0.3
     * Add all the fields skip the first index.siRecTyp. toRegion/s 180808 maxFlds a 100 to 200 ver714
     * 130301mssqlserverAll
     */

    public class ELMAH_ERROR
    {
        //from original header oo4o by HeaderReader
        public List<stHdrOO4Ocol> ELMAH_ERROR_col { get; set; }
        public List<stHdrOO4Oindex> ELMAH_ERROR_idx { get; set; }
        public stHdrOO4Otbl ELMAH_ERROR_tab { get; set; }
        /// <summary>
        /// Returns the descriptor built in the constructor, or whatever was later assigned to
        /// ELMAH_ERROR_tab; nothing is rebuilt on each call.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ELMAH_ERROR_tab;
        }//end of GetTableDefn
        public ELMAH_ERROR()
        {
            ELMAH_ERROR_col = new List<stHdrOO4Ocol>();
            // Every column slot follows one layout: lEndPos is lBegPos plus lMaxLen, and the next
            // column starts two past the previous lEndPos. For text columns lMaxLen is lPrec plus
            // one, so here 0 + 65 = 65 and APPLICATION starts at 67.
            ELMAH_ERROR_col.Add(new stHdrOO4Ocol { siColId = 1, szName = "ERRORID", siType = 0, lPrec = 64, lBegPos = 0, lEndPos = 65, lMaxLen = 65 }); //64 char
            ELMAH_ERROR_col.Add(new stHdrOO4Ocol { siColId = 2, szName = "APPLICATION", siType = 0, lPrec = 120, lBegPos = 67, lEndPos = 188, lMaxLen = 121 }); //120 char
            ELMAH_ERROR_col.Add(new stHdrOO4Ocol { siColId = 3, szName = "HOST", siType = 0, lPrec = 60, lBegPos = 190, lEndPos = 251, lMaxLen = 61 }); //60 char
            ELMAH_ERROR_col.Add(new stHdrOO4Ocol { siColId = 4, szName = "TYPE", siType = 0, lPrec = 200, lBegPos = 253, lEndPos = 454, lMaxLen = 201 }); //200 char
            ELMAH_ERROR_col.Add(new stHdrOO4Ocol { siColId = 5, szName = "SOURCE", siType = 0, lPrec = 120, lBegPos = 456, lEndPos = 577, lMaxLen = 121 }); //120 char
            ELMAH_ERROR_col.Add(new stHdrOO4Ocol { siColId = 6, szName = "MESSAGE", siType = 0, lPrec = 1000, lBegPos = 579, lEndPos = 1580, lMaxLen = 1001 }); //1000 char
            ELMAH_ERROR_col.Add(new stHdrOO4Ocol { siColId = 7, szName = "USERNAME", siType = 0, lPrec = 100, lBegPos = 1582, lEndPos = 1683, lMaxLen = 101 }); //100 char
            // Integer slots take eight positions whatever lPrec holds: 1685 + 8 = 1693, so TIMEUTC
            // starts at 1695.
            ELMAH_ERROR_col.Add(new stHdrOO4Ocol { siColId = 8, szName = "STATUSCODE", siType = 2, lPrec = 0, lBegPos = 1685, lEndPos = 1693, lMaxLen = 8 }); //4 byte integer
            ELMAH_ERROR_col.Add(new stHdrOO4Ocol { siColId = 9, szName = "TIMEUTC", siType = 12, lPrec = 1, lBegPos = 1695, lEndPos = 1703, lMaxLen = 8 }); //8byte float
            ELMAH_ERROR_col.Add(new stHdrOO4Ocol { siColId = 10, szName = "SEQUENCENUMBER", siType = 2, lPrec = 0, lBegPos = 1705, lEndPos = 1713, lMaxLen = 8 }); //4 byte integer
            ELMAH_ERROR_col.Add(new stHdrOO4Ocol { siColId = 11, szName = "ALLXML", siType = 0, lPrec = 4000, lBegPos = 1715, lEndPos = 5716, lMaxLen = 4001 }); //4000 char

            ELMAH_ERROR_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 67 is the ERRORID slot of 65 plus two, and siColIdxId holds siColId values,
            // so 1 means ERRORID.
            ELMAH_ERROR_idx.Add(new stHdrOO4Oindex { szTableName = "ELMAH$ERROR", siIdxId = 1, szName = "ELMAH$ERROR_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 67, siColIdxId = new short[] { 1 } });
            ELMAH_ERROR_idx.Add(new stHdrOO4Oindex { szTableName = "ELMAH$ERROR", siIdxId = 2, szName = "IDX_ELMAH$ERROR_APP_TIME_SEQ", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 123, siColIdxId = new short[] { 2, 0, 0 } });

            // lRecSize is the last lEndPos plus two (5716 + 2 = 5718). siNumCol and siNumIdx
            // repeat the list counts by hand, so adding a column or an index means changing them
            // too. siPrimaryIdx 0 is the list position of ELMAH$ERROR_PK.
            ELMAH_ERROR_tab = new stHdrOO4Otbl { szTableName = "ELMAH$ERROR", siNumCol = 11, lRecSize = 5718, lBufSize = 5782, pColumn = ELMAH_ERROR_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = ELMAH_ERROR_idx };
        }//end of ELMAH_ERROR
    }//end class
}
