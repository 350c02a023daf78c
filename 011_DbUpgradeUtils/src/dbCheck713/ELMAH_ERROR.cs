/*
 * Describes one table, ELMAH$ERROR, as in-memory data: the constructor fills a column list with
 * types, precisions and byte spans in a record, then an index list that names columns by siColId,
 * then a header holding both lists with counts and sizes, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class ELMAH_ERROR
    {
        public List<stHdrOO4Ocol> ELMAH_ERROR_col { get; set; }
        public List<stHdrOO4Oindex> ELMAH_ERROR_idx { get; set; }
        public stHdrOO4Otbl ELMAH_ERROR_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (this.ELMAH_ERROR_tab);
        }

        public ELMAH_ERROR() 
        {
            // Each column starts two bytes past the previous lEndPos, and lEndPos is lBegPos plus
            // lMaxLen: ERRORID spans 0 to 65, so APPLICATION begins at 67.
            ELMAH_ERROR_col = new List<stHdrOO4Ocol> { 
                new stHdrOO4Ocol{ siColId=1, szName="ERRORID", siType=0, lPrec=64, lBegPos=0, lEndPos=65, lMaxLen=65 },
                new stHdrOO4Ocol{ siColId=2, szName="APPLICATION", siType=0, lPrec=120, lBegPos=67, lEndPos=188, lMaxLen=121 },
                new stHdrOO4Ocol{ siColId=3, szName="HOST", siType=0, lPrec=60, lBegPos=190, lEndPos=251, lMaxLen=61 },
                new stHdrOO4Ocol{ siColId=4, szName="TYPE", siType=0, lPrec=200, lBegPos=253, lEndPos=454, lMaxLen=201 },
                new stHdrOO4Ocol{ siColId=5, szName="SOURCE", siType=0, lPrec=120, lBegPos=456, lEndPos=577, lMaxLen=121 },
                new stHdrOO4Ocol{ siColId=6, szName="MESSAGE", siType=0, lPrec=1000, lBegPos=579, lEndPos=1580, lMaxLen=1001 },
                new stHdrOO4Ocol{ siColId=7, szName="USERNAME", siType=0, lPrec=100, lBegPos=1582, lEndPos=1683, lMaxLen=101 },
                new stHdrOO4Ocol{ siColId=8, szName="STATUSCODE", siType=2, lPrec=0, lBegPos=1685, lEndPos=1693, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=9, szName="TIMEUTC", siType=12, lPrec=1, lBegPos=1695, lEndPos=1703, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=10, szName="SEQUENCENUMBER", siType=2, lPrec=0, lBegPos=1705, lEndPos=1713, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=11, szName="ALLXML", siType=0, lPrec=4000, lBegPos=1715, lEndPos=5716, lMaxLen=4001 }
            };

            // siColIdxId holds siColId values, not list positions: the primary key's {1} is
            // ERRORID, and its lKeyLen 67 is that column's lMaxLen 65 plus two.
            var idxCol = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{szTableName="ELMAH$ERROR", siIdxId=1, szName="ELMAH$ERROR_PK", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=67, siColIdxId=new short[]{1} },
                new stHdrOO4Oindex{szTableName="ELMAH$ERROR", siIdxId=2, szName="IDX_ELMAH$ERROR_APP_TIME_SEQ", siPrimary=0, siUnique=0, siFldsInKey=3, lKeyLen=123, siColIdxId=new short[]{2,0,0} }
            };
            ELMAH_ERROR_idx = idxCol;

            // Set last because it reads the two lists, which are still null before their
            // assignments; lRecSize 5718 is the final lEndPos 5716 plus two, and siPrimaryIdx 0 is
            // the primary key's zero-based list position.
            ELMAH_ERROR_tab = new stHdrOO4Otbl
            {
                szTableName="ELMAH$ERROR",
                siNumCol=11,
                lRecSize=5718,
                lBufSize=5782,
                pColumn=ELMAH_ERROR_col,
                siNumIdx=2,
                siPrimaryIdx=0,
                pIndex=ELMAH_ERROR_idx
            };
        }
    } 
}
